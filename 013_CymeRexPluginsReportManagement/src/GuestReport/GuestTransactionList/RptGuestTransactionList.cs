/*
 * Shows a report of guest access transactions, filtered by a date range, a name text and the
 * access readers the user ticks in a tree. The constructor points three web-service proxies at
 * their endpoints. Initialize then loads locations, readers and connections, and FinishInitialize
 * builds the tree of locations, terminals and readers from those rows. Each tree node's Tag holds
 * the very DataRow it was built from, so the check handlers write each tick straight into that
 * row's "Checked" column. btnFind_Click reads that column from _dsReaders, and LoadRecord sends
 * the resulting permission list with the dates to the report service before binding the returned
 * table to the ReportViewer.
 */
namespace CymeRex.Plugins.ReportManagement.GuestReport.GuestTransactionList
{

#region USING

using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using ApplicationManager.Controls;
using ApplicationManager.Controls.UIControl;
using GarriLio.DXUI;
using ApplicationManager;
using ApplicationManager.Attribute;
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
#endregion

    [PluginAttribute("D070C8EE-C828-463e-BE59-CCE555C8BA03", "Ziyaretçi Giriş-Çıkış Raporu", "Ziyaretçi Geçiş Raporu", true, 0)]
    public class RptGuestTransactionList : ApplicationManager.Controls.DXContainerControl
    {
        #region CONTROLS

        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel1;
        private MrPanel panel1;
        private System.ComponentModel.IContainer components;
        private DXExplorerBar dxFindBar;
        private DXExplorerPanel dxExplorerPanel2;
        private DXExplorerBar dxExplorerBar1;

        #endregion

        #region VARIABLES

        /// <summary>
        /// Each proxy below gets its Url and SecurityHeaderValue in the constructor; calls made
        /// before that would go to the proxy's default endpoint without the header.
        /// </summary>
        srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();

        private srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();

        srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();

        /// <summary>
        /// These sets are filled by Initialize and read when FinishInitialize builds the tree, so
        /// Initialize must run first.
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
        /// Comma-separated PermissionNo values of the ticked readers, built by btnFind_Click and
        /// passed unchanged to the report query; it is an empty string when nothing is ticked.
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

        /// <summary>
        /// Starts as Reader, which makes AddTerminal attach reader nodes under nested terminals.
        /// </summary>
        private Terminals.NodeType _selectedtype = Terminals.NodeType.Reader;
        /// <summary>
        /// Maps ReaderId to its tree node. SortedList.Add throws ArgumentException on a duplicate
        /// key, so a reader id that appears twice while the tree is built stops the build at that
        /// point.
        /// </summary>
        SortedList<string, TreeNode> _accessPoints = new SortedList<string, TreeNode>();
        #endregion
        private ReportViewer rptView;
        private MrButton btnFind;
        private MrTreeView treeView1;
        private ImageList ımageList1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem cntmnuDelete;
        private ToolStripMenuItem cntmnuOpen;
        private MrLabel label35;
        private MrTextBox txtNameLastName;
        private DateTimePicker dtEndTime;
        private MrLabel label2;
        private DateTimePicker dtStartTime;
        private MrLabel label1;

        #region METHODS

        public RptGuestTransactionList()
        {
            InitializeComponent();

            try
            {
                _srvcReportManagement.Url = Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";

                // The chained assignments give the report and customer headers the same database
                // name and user id.
                _CUSSecurity.DataBase = _CSSecurityHeader.DataBase = Security.DataBaseName;
                _CUSSecurity.UserId = _CSSecurityHeader.UserId = Security.UserId;
                _srvcReportManagement.SecurityHeaderValue = _CSSecurityHeader;

                _srvcCustomerManagement.Url = Settings.URL + _srvcCustomerManagement.GetType().Name + ".asmx";
                _srvcCustomerManagement.SecurityHeaderValue = _CUSSecurity;

                _srvAccessManager.Url = Settings.URL + _srvAccessManager.GetType().Name + ".asmx";
                _ACSecurityHeader.DataBase = Security.DataBaseName;
                _ACSecurityHeader.UserId = Security.UserId;
                _srvAccessManager.SecurityHeaderValue = _ACSecurityHeader;

                // The criteria bar stays disabled until FinishInitialize has loaded the tree and
                // set the dates.
                dxFindBar.Enabled = false;
                dxFindBar.Image = null;
                dxFindBar.Visible = true;
                rptView.ForeColor = Color.Black;
            }
            catch
            { }
        }

        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            // Relabels each action item (Excel, PDF, print) by looking up its Key in the language
            // resources.
            foreach (DXExplorerBarItem dexItem in dxExplorerBar1.Items)
                dexItem.Text = GetControlText(Language, "DxExplorerBar", "ItemMessage", dexItem.Key, Security.Language);
        }

        public override void StartInitialize()
        {
            Toolbarsettings.FindButton = true;
            Toolbarsettings.NewButton = false;
           
            Toolbarsettings.SetToolBarSetting();
            base.StartInitialize();
        }

        public override void Initialize()
        {
            try
            {
                // Joining the current thread with a timeout blocks it for about 500 ms, because a
                // thread cannot end while it waits on itself.
                System.Threading.Thread.CurrentThread.Join(500);

                //Lokasyonlar
                _dsLocations = _srvAccessManager.GET_ACCESSCONTROL_LOCATIONS(null, null, null, null, 0, 1);
                // The added "Checked" column starts as DBNull on every row; it becomes true or
                // false only when the tree handlers write to it, which is why btnFind_Click tests
                // for DBNull.
                _dsLocations.Tables[0].Columns.Add("Checked", typeof(bool));

                //Portal
                _dsReaders = _srvAccessManager.GET_ACCESSCONTROL_READERS(null, null, null, null, null, 1);
                _dsReaders.Tables[0].Columns.Add("Checked", typeof(bool));

                //Geçit(Giriş Hol Çıkış)
                _dsConnections = _srvAccessManager.GET_ACCESSCONTROL_CONNECTIONS(null, null, null, null, 1);
                _dsConnections.Tables[0].Columns.Add("Checked", typeof(bool));

                _dsCompanies = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);
                _dsGroups = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);
                _dsDeparments = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);
                _dsTasks = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_TASKS(null, null, null, null, 1); ;

                base.Initialize();
            }
            catch (Exception ex)
            {
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        protected override void FinishInitialize()
        {
            try
            {
                // A blank row inserted at index 0 carries the "<...>" prompt text, so the first
                // entry of a bound list reads as "none chosen".
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1000", Security.Language) + ">";

                _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
                _dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                _dsGroups.Tables[0].TableName = "Groups";

                // Departments are copied into the Groups set so both tables can be related by
                // CustomerGroupId within a single DataSet.
                DataTable _dst = _dsDeparments.Tables[0].Copy();
                _dst.TableName = "Deparments";
                _dst.Rows.InsertAt(_dst.NewRow(), 0);
                _dst.Rows[0]["DepartmentName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";
                _dsGroups.Tables.Add(_dst);

                // With EnforceConstraints off, the DataSet does not check the new relation against
                // rows already present, such as the blank placeholder rows.
                _dsGroups.EnforceConstraints = false;
                _dsGroups.Tables[0].ChildRelations.Add("GroupsRT", _dsGroups.Tables[0].Columns["CustomerGroupId"], _dsGroups.Tables[1].Columns["CustomerGroupId"]);
                BindingSource bsGroups = new BindingSource(_dsGroups, "Groups");
                BindingSource bsGroupRTsnk = new BindingSource(bsGroups, "GroupsRT");
            }
            catch { }

            // Default range covers the whole current day: for a given date the start is 00:00:00
            // and the end is one second before the next midnight, 23:59:59.
            dtStartTime.Value = System.DateTime.Now.Date;
            dtEndTime.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            dxFindBar.Enabled = true;

            LoadTreeview1();
        }

        /// <summary>
        /// Builds the tree as Location &gt; root Terminal &gt; Reader, with child terminals nested
        /// under their parent terminal. Connections are only used to find readers and get no node
        /// of their own. The terminal set is fetched again for every location, so _dsTerminals ends
        /// up holding only the last location's terminals.
        /// </summary>
        private void LoadTreeview1()
        {
            TreeNode node;
            DataRow[] rows;
            TreeNode _Tnode;
            DataRow[] _rows;
            DataRow[] _rows3;
            DataRow[] rows2;

            foreach (DataRow drLocation in _dsLocations.Tables[0].Rows)
            {
                node = AddLocationNode(drLocation, treeView1.Nodes);

                //Terminaller
                _dsTerminals = _srvAccessManager.GET_ACCESSCONTROL_TERMINALS(drLocation["LocationId"].ToString(), null, null, null, null, null, 1);
                _dsTerminals.Tables[0].Columns.Add(new DataColumn("Checked", typeof(bool)));
                if (_dsTerminals != null)
                {
                    #region ROOT TERMINALS
                    // Terminals without a parent are the top level under a location; their
                    // children are added through AddTerminal.
                    rows = _dsTerminals.Tables[0].Select("ParentTerminalId is null");
                    if (rows.Length > 0)
                    {
                        foreach (DataRow drTerminal in rows)
                        {
                            _Tnode = AddTerminalNode(drTerminal, node.Nodes);

                            //Bağlantım
                            rows2 = _dsConnections.Tables[0].Select("TerminalId='" + drTerminal["TerminalId"].ToString() + "'");
                            if (rows2.Length > 0)
                            {
                                foreach (var drConnection in rows2)
                                {
                                    _rows3 = _dsReaders.Tables[0].Select("ConnectionId='" + drConnection["ConnectionId"].ToString() + "'");
                                    if (_rows3.Length > 0)
                                    {
                                        AddConnection(_rows3, _Tnode.Nodes);
                                    }
                                }
                            }

                            //Child Terminals
                            _rows = _dsTerminals.Tables[0].Select("ParentTerminalId='" + drTerminal["TerminalId"].ToString() + "'");
                            if (_rows.Length > 0)
                                AddTerminal(_rows, _Tnode);

                        }
                    }
                    #endregion
                }
            }

            // The tree is shown collapsed so only locations are visible at first.
            treeView1.CollapseAll();
        }

        /// <summary>
        /// Recursive step for nested terminals: adds each row as a node under _node, attaches its
        /// readers through its connections, then descends into its own children. Recursion ends
        /// when a terminal has no rows naming it as parent. It looks children up in _dsTerminals,
        /// so it relies on LoadTreeview1 having just loaded that location's terminals.
        /// </summary>
        private void AddTerminal(DataRow[] _rows, TreeNode _node)
        {
            TreeNode _Tnode;
            DataRow[] rows2;
            DataRow[] _rows3;

            foreach (DataRow drTerminal in _rows)
            {
                _Tnode = AddTerminalNode(drTerminal, _node.Nodes);

                //Bağlantım
                if((_selectedtype == Terminals.NodeType.Connection) | (_selectedtype == Terminals.NodeType.Reader))
                {
                    rows2 = _dsConnections.Tables[0].Select("TerminalId='" + drTerminal["TerminalId"].ToString() + "'");
                    if(rows2.Length >0)
                    {
                        foreach (var drConnection in rows2)
                        {
                            _rows3 = _dsReaders.Tables[0].Select("ConnectionId='" + drConnection["ConnectionId"].ToString() + "'");
                            if(_selectedtype == Terminals.NodeType.Reader)
                            {
                                if (_rows3.Length > 0)
                                {
                                    AddConnection(_rows3, _Tnode.Nodes);
                                }
                            }
                        }
                    }
                }

                //Child Terminals
                _rows = _dsTerminals.Tables[0].Select("ParentTerminalId='" + drTerminal["TerminalId"].ToString() + "'");
                if (_rows.Length > 0)
                    AddTerminal(_rows, _Tnode);
            }
        }

        /// <summary>
        /// Adds one reader node per row under the given collection.
        /// </summary>
        private void AddConnection(DataRow[] _rows, TreeNodeCollection _node)
        {
            foreach (DataRow drReader in _rows)
            {
                AddReaderNode(drReader, _node);
            }
        }

        /// <summary>
        /// Terminal nodes use image 1 of ımageList1 and carry their row in a Terminals tag of type
        /// Terminal.
        /// </summary>
        private TreeNode AddTerminalNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode node = new TreeNode();

            node.Text = __row["TerminalName"].ToString();

            Terminals _t = new Terminals();
            _t.Type = Terminals.NodeType.Terminal;
            _t.Data = __row;

            node.ImageIndex = node.SelectedImageIndex = 1;
            node.Tag = _t;
            _parentNodeCollection.Add(node);

            return node;
        }

        /// <summary>
        /// Reader nodes are the only nodes that get the context menu and that are registered in
        /// _accessPoints.
        /// </summary>
        private TreeNode AddReaderNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode node = new TreeNode();

            node.Text = __row["ReaderName"].ToString();
            // Index 5 in ımageList1 marks reader nodes.
            node.ImageIndex = node.SelectedImageIndex = 5;

            Terminals _t = new Terminals();
            _t.Type = Terminals.NodeType.Reader;
            _t.Data = __row;

            node.Tag = _t;
            node.ContextMenuStrip = contextMenuStrip1;
            _parentNodeCollection.Add(node);

            // Registration happens after the node is added to the tree, so a duplicate key throws
            // with the node already shown.
            _accessPoints.Add(__row["ReaderId"].ToString(), node);

            return node;
        }

        //bağlantılar
        private TreeNode AddConnectionNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode node = new TreeNode();

            node.Text = __row["ConnectionName"].ToString();
            node.ImageIndex = node.SelectedImageIndex = 3;

            Terminals _t = new Terminals();
            _t.Type = Terminals.NodeType.Connection;
            _t.Data = __row;

            node.Tag = _t;
            _parentNodeCollection.Add(node);

            return node;
        }

        /// <summary>
        /// Location nodes are the roots of the tree and use image 0.
        /// </summary>
        private TreeNode AddLocationNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode node = new TreeNode();

            node.Text = __row["LocationName"].ToString();
            node.ImageIndex = node.SelectedImageIndex = 0;

            Terminals _t = new Terminals();
            _t.Type = Terminals.NodeType.Location;
            _t.Data = __row;

            node.Tag = _t;
            _parentNodeCollection.Add(node);

            return node;
        }

        public override void OpenRecord()
        {
            base.OpenRecord();
        }

        public override void StartOpenRecord()
        { }

        public override void NewRecord()
        { }

        public override void StartNewRecord()
        {
            base.StartNewRecord();
        }

        protected override void FinishNewRecord()
        {
        }

        public override void DeleteRecord()
        { }

        public override void StartDeleteRecord()
        {
            base.StartDeleteRecord();
        }

        protected override void FinishDeleteRecord()
        { }

        /// <summary>
        /// Rebuilds the report data source on each run, queries the service with the current
        /// filters and hands the refresh to the viewer's thread. On failure it restores the
        /// controls through EnableReport before showing the error.
        /// </summary>
        public override void LoadRecord()
        {
            try
            {
                // Clearing first keeps a repeated search from adding a second data source; the
                // report then reads index 0.
                rptView.LocalReport.DataSources.Clear();
                // The report definition expects a data source named "dsAccessTransactions".
                rptView.LocalReport.DataSources.Add(new ReportDataSource("dsAccessTransactions"));

                // Name, permission list and both dates come from fields and controls set in
                // StartLoadRecord and btnFind_Click; unused filters are passed as null.
                _ds = _srvcReportManagement.GET_GUEST_ACCESSCONTROL_TRANSACTIONS(null, _NameLastName, _CustomerCode, null, null, _PermissionNumbers, dtStartTime.Value, dtEndTime.Value, null);
                _ds.Tables[0].TableName = "SP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION";

                rptView.LocalReport.DataSources[0].Value = _ds.Tables[0];
                // Control.Invoke runs RefreshReport on the thread that owns rptView, where viewer
                // and parameter updates must happen.
                rptView.Invoke(new EventHandler(RefreshReport), new object[] { null, null });
            }
            catch (Exception ex)
            {
                Invoke(new EventHandler(EnableReport), new object[] { null, null });
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        /// <summary>
        /// Fills every parameter the current report declares. "argCaption" gets the module name,
        /// and each other parameter gets a localized text keyed by assembly module, embedded report
        /// name and parameter name. SetParameters must come before RefreshReport for the new values
        /// to render.
        /// </summary>
        private void RefreshReport(object sender, EventArgs e)
        {
            ReportParameterInfoCollection parameterInfos = rptView.LocalReport.GetParameters();
            List<ReportParameter> parameters = new List<ReportParameter>();

            ReportParameter rptParam;
            foreach (ReportParameterInfo param in parameterInfos)
            {
                rptParam = null;

                if (param.Name == "argCaption")
                {
                    rptParam = new ReportParameter(param.Name, ModuleInfo.ModuleName);
                }
                else
                {
                    rptParam = new ReportParameter(param.Name, GetControlText(Language, GetType().Assembly.ManifestModule.Name, rptView.LocalReport.ReportEmbeddedResource, param.Name, Security.Language));
                }


                parameters.Add(rptParam);
            }
            rptView.LocalReport.SetParameters(parameters);

            this.rptView.RefreshReport();
        }

        /// <summary>
        /// Validates the date range, then puts the screen into a busy state before handing over to
        /// the base load. An inverted range, for example start 10:00 and end 09:00 on the same day,
        /// shows a warning and returns before anything is disabled.
        /// </summary>
        public override void StartLoadRecord()
        {
            _NameLastName = txtNameLastName.Text;

            if (dtStartTime.Value > dtEndTime.Value)
            {
                MessageBox.Show("Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz!", "UYARI");
                return;
            }

            // Busy state: wait cursor, the viewer's waiting message shown, and Find disabled.
            // FinishLoadRecord or EnableReport undoes it.
            this.Cursor = Cursors.WaitCursor;
            WaitingControlVisible(rptView, true);

            btnFind.Enabled = false;


            base.StartLoadRecord();
        }

        /// <summary>
        /// Searches the control tree depth-first for the viewer's internal WaitMessage control by
        /// its full type name. When it finds one, it toggles its visibility, cursor and z-order,
        /// then stops scanning that level.
        /// </summary>
        private void WaitingControlVisible(Control mControl, Boolean visible)
        {
            foreach (Control mChildControl in mControl.Controls)
            {
                if (mChildControl.GetType().ToString() == "Microsoft.Reporting.WinForms.WaitMessage")
                {
                    mChildControl.Visible = visible;
                    if (visible)
                    {
                        mChildControl.Cursor = Cursors.WaitCursor;
                        mChildControl.BringToFront();
                    }
                    else
                    {
                        mChildControl.Cursor = Cursors.Default;
                        mChildControl.SendToBack();
                    }
                    return;
                }
                WaitingControlVisible(mChildControl, visible);
            }
        }

        /// <summary>
        /// Error-path counterpart of FinishLoadRecord; it also hides the waiting message that
        /// StartLoadRecord showed.
        /// </summary>
        private void EnableReport(object o, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            btnFind.Enabled = true;

            WaitingControlVisible(rptView, false);
        }

        protected override void FinishLoadRecord()
        {
            this.Cursor = Cursors.Default;
            btnFind.Enabled = true;
        }

        /// <summary>
        /// Record navigation only moves DataManager.Position.
        /// </summary>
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
        /// The find command only toggles the criteria bar's visibility.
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
        { }

        #endregion

    
    /// <summary>
    /// Right-click also selects the node, so the context menu acts on the node under the mouse.
    /// </summary>
    private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            treeView1.SelectedNode = e.Node;
        }
    }

    /// <summary>
    /// Unhooks itself while it runs, because setting Checked on other nodes raises AfterCheck again
    /// and would cascade back and forth. Ticking a node ticks all its descendants and every
    /// ancestor. Unticking clears the descendants and re-evaluates each ancestor from its children.
    /// </summary>
    private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
    {
        treeView1.AfterCheck -= new TreeViewEventHandler(this.treeView1_AfterCheck);
        try
        {
            CheckChieldNode(e.Node, e.Node.Checked);

            if (e.Node.Checked)
                CheckParentNode(e.Node, true);
            else
                CheckChieldNodeX(e.Node);
        }
        catch { }
        // Reattached after the try/catch, so an error while cascading does not leave the handler
        // detached.
        treeView1.AfterCheck += new TreeViewEventHandler(this.treeView1_AfterCheck);
    }

    /// <summary>
    /// Walks up from node: each parent stays ticked if node or any sibling is ticked, otherwise it
    /// is cleared, and the same test repeats one level higher. Example: unticking reader A while
    /// sibling B is ticked leaves the terminal ticked. Sibling rows are synced only up to the first
    /// ticked sibling, where the loop breaks.
    /// </summary>
    private bool CheckChieldNodeX(TreeNode node)
    {
        bool b = node.Checked;
        if (node.Parent != null)
        {
            Terminals mtag;
            foreach (TreeNode nodex in node.Parent.Nodes)
            {
                try
                {
                    mtag = (Terminals)nodex.Tag;
                    mtag.Data["Checked"] = nodex.Checked;
                }
                catch { }
                if (nodex.Checked)
                {
                    b = true;
                    break;
                }
            }
            node.Parent.Checked = b;
            CheckChieldNodeX(node.Parent);
        }
        return b;
    }

    /// <summary>
    /// Pushes _checked down to every descendant and copies each node's state into its row's
    /// "Checked" column. A leaf only syncs its own row.
    /// </summary>
    private void CheckChieldNode(TreeNode node, bool _checked)
    {
        Terminals mtag;

        if (node.Nodes.Count == 0)
        {
            mtag = (Terminals)node.Tag;
            mtag.Data["Checked"] = node.Checked;
            return;
        }

        foreach (TreeNode nodex in node.Nodes)
        {
            mtag = (Terminals)nodex.Tag;
            nodex.Checked = _checked;
            mtag.Data["Checked"] = nodex.Checked;

            if (nodex.Nodes.Count > 0)
                CheckChieldNode(nodex, _checked);
        }
    }

    /// <summary>
    /// Climbs from node to the root. At each level it first stores the node's current check state
    /// in its row, then sets Checked to _checked. The catch covers nodes whose Tag is not a
    /// Terminals.
    /// </summary>
    private void CheckParentNode(TreeNode node, bool _checked)
    {
        try
        {
            Terminals mtag = (Terminals)node.Tag;
            mtag.Data["Checked"] = node.Checked;
        }
        catch { }

        if (node.Parent != null)
        {
            node.Checked = _checked;
            CheckParentNode(node.Parent, _checked);
        }
        else
            node.Checked = _checked;
    }



    #region ButtonEvent

  
    /// <summary>
    /// Collects PermissionNo from every reader row marked true and joins them with commas. Example:
    /// readers 12 and 15 ticked give "12,15," and the trailing comma is trimmed to "12,15". Rows
    /// never touched are still DBNull and are skipped.
    /// </summary>
    private void btnFind_Click(object sender, EventArgs e)
    {
        _PermissionNumbers = "";

        foreach (DataRow drReader in _dsReaders.Tables[0].Rows)
        {
            if ((drReader["Checked"] != System.DBNull.Value))
                if ((bool)drReader["Checked"])
                    _PermissionNumbers += drReader["PermissionNo"].ToString() + ",";
        }

        // The trim runs only on a non-empty list, so Substring never receives a negative length.
        if (_PermissionNumbers != "")
            _PermissionNumbers = _PermissionNumbers.Substring(0, _PermissionNumbers.Length - 1);

        _ds = null;
        StartLoadRecord();
    }

    private void btnClear_Click(object sender, EventArgs e)
    {
    }
    #endregion



    /// <summary>
    /// Dispatches the action bar by item key: 1002 prints, 1004 and 1005 export the current report
    /// to a chosen file, and 1007 and 1008 switch the viewer to another embedded report and reload
    /// it.
    /// </summary>
    private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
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
                    {
                        sf.Filter = "Excel File |*.xls";
                        sf.ShowDialog();
                        // FileName stays empty when the dialog is cancelled, so nothing is saved.
                        if (sf.FileName != "")
                            Global.SaveReport(rptView.LocalReport, sf.FileName, ReportType.EXCEL);
                        break;
                    }
                case "1005":
                    {
                        sf.Filter = "PDF File |*.pdf";
                        sf.ShowDialog();
                        if (sf.FileName != "")
                            Global.SaveReport(rptView.LocalReport, sf.FileName, ReportType.PDF);
                        break;
                    }
                case "1007":
                    {
                        // Reset clears the viewer's report settings, so the new embedded resource
                        // has to be set afterwards and the data reloaded.
                        this.rptView.Reset();
                        this.rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.AccessReports.AccessTransactionList.AccessTransactionList.rdlc";
                        StartLoadRecord();
                        break;
                    }
                case "1008":
                    {
                        this.rptView.Reset();
                        this.rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.AccessReports.AccessTransactionList.AccessTransactionListByTerminal.rdlc";
                        StartLoadRecord();
                        break;
                    }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// After a render without errors, switches to print layout fitted to page width; if rendering
    /// failed the view is left as it is.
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

    #region "InnerClass"

    /// <summary>
    /// Tag payload for tree nodes, pairing a node kind with the DataRow it came from. Data is the
    /// same row object held in the source DataSet, so writes to Data["Checked"] are visible to
    /// btnFind_Click through _dsReaders.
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

        private NodeType _NodeType;
        public NodeType Type
        {
            set { _NodeType = value; }
            get { return _NodeType; }
        }


        private DataRow _Data;
        public DataRow Data
        {
            set { _Data = value; }
            get { return _Data; }
        }
    } 

    #endregion

    #region "Component Designer generated code"
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle1 = new GarriLio.DXUI.DXExplorerBarStyle();
        GarriLio.Framework.StateStyle nnormalStyle = new GarriLio.Framework.StateStyle();
        GarriLio.Framework.StateStyle normalStyle = new GarriLio.Framework.StateStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptGuestTransactionList));
        GarriLio.DXUI.DXExplorerBarItem ndxExplorerBarItem1 = new GarriLio.DXUI.DXExplorerBarItem();
        GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle2 = new GarriLio.DXUI.DXExplorerBarStyle();
        GarriLio.Framework.StateStyle ndxExplorerBarItem2 = new GarriLio.Framework.StateStyle();
        GarriLio.Framework.StateStyle ndxExplorerBarItem3 = new GarriLio.Framework.StateStyle();
        GarriLio.DXUI.DXExplorerBarItem ndxExplorerBarItem4 = new GarriLio.DXUI.DXExplorerBarItem();
        GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarItemStyle1 = new GarriLio.DXUI.DXExplorerBarStyle();
        GarriLio.DXUI.DXExplorerBarItem ndxExplorerBarItem5 = new GarriLio.DXUI.DXExplorerBarItem();
        GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarItemStyle2 = new GarriLio.DXUI.DXExplorerBarStyle();
        GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle3 = new GarriLio.DXUI.DXExplorerBarStyle();
        this.dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
        this.dxFindBar = new GarriLio.DXUI.DXExplorerBar();
        this.txtNameLastName = new ApplicationManager.Controls.UIControl.MrTextBox();
        this.label35 = new ApplicationManager.Controls.UIControl.MrLabel();
        this.dtEndTime = new System.Windows.Forms.DateTimePicker();
        this.label2 = new ApplicationManager.Controls.UIControl.MrLabel();
        this.dtStartTime = new System.Windows.Forms.DateTimePicker();
        this.label1 = new ApplicationManager.Controls.UIControl.MrLabel();
        this.btnFind = new ApplicationManager.Controls.UIControl.MrButton();
        this.treeView1 = new ApplicationManager.Controls.UIControl.MrTreeView();
        this.ımageList1 = new System.Windows.Forms.ImageList(this.components);
        this.panel1 = new ApplicationManager.Controls.UIControl.MrPanel();
        this.rptView = new Microsoft.Reporting.WinForms.ReportViewer();
        this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.cntmnuOpen = new System.Windows.Forms.ToolStripMenuItem();
        this.cntmnuDelete = new System.Windows.Forms.ToolStripMenuItem();
        this.dxExplorerPanel2 = new GarriLio.DXUI.DXExplorerPanel();
        this.dxExplorerBar1 = new GarriLio.DXUI.DXExplorerBar();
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
        this.dxFindBar.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.dxFindBar.Controls.Add(this.txtNameLastName);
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
        this.dxFindBar.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.System;
        this.dxFindBar.Size = new System.Drawing.Size(218, 471);
        nnormalStyle.BackColor = System.Drawing.Color.Honeydew;
        nnormalStyle.BorderColor = System.Drawing.Color.Gray;
        nnormalStyle.FadeColor = System.Drawing.Color.DarkGray;
        nnormalStyle.Font = new System.Drawing.Font("Verdana", 8F);
        nnormalStyle.ForeColor = System.Drawing.Color.Blue;
        dxExplorerBarStyle1.HoverStyle = nnormalStyle;
        normalStyle.BackColor = System.Drawing.Color.Transparent;
        normalStyle.BorderColor = System.Drawing.Color.Transparent;
        normalStyle.FadeColor = System.Drawing.Color.SteelBlue;
        normalStyle.Font = new System.Drawing.Font("Verdana", 8F);
        normalStyle.ForeColor = System.Drawing.Color.Black;
        dxExplorerBarStyle1.NormalStyle = normalStyle;
        this.dxFindBar.Style = dxExplorerBarStyle1;
        this.dxFindBar.TabIndex = 7;
        this.dxFindBar.Text = "Kriterler";
        this.dxFindBar.Visible = false;
        // 
        // txtNameLastName
        // 
        this.txtNameLastName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.txtNameLastName.Location = new System.Drawing.Point(16, 148);
        this.txtNameLastName.Name = "txtNameLastName";
        this.txtNameLastName.Size = new System.Drawing.Size(195, 22);
        this.txtNameLastName.TabIndex = 142;
        // 
        // label35
        // 
        this.label35.AutoSize = true;
        this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.label35.Location = new System.Drawing.Point(13, 128);
        this.label35.Name = "label35";
        this.label35.Size = new System.Drawing.Size(66, 13);
        this.label35.TabIndex = 141;
        this.label35.Text = "Adı Soyadı";
        // 
        // dtEndTime
        // 
        this.dtEndTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.dtEndTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
        this.dtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.dtEndTime.Location = new System.Drawing.Point(16, 98);
        this.dtEndTime.Name = "dtEndTime";
        this.dtEndTime.ShowUpDown = true;
        this.dtEndTime.Size = new System.Drawing.Size(195, 22);
        this.dtEndTime.TabIndex = 24;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(13, 81);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(70, 14);
        this.label2.TabIndex = 23;
        this.label2.Text = "Bitiş Tarihi";
        // 
        // dtStartTime
        // 
        this.dtStartTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.dtStartTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
        this.dtStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.dtStartTime.Location = new System.Drawing.Point(16, 47);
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
        this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnFind.BackColor = System.Drawing.Color.White;
        this.btnFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnFind.ForeColor = System.Drawing.Color.Black;
        this.btnFind.Location = new System.Drawing.Point(133, 438);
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
        this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.treeView1.AutoChecked = false;
        this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.treeView1.CheckAll = false;
        this.treeView1.CheckBoxes = true;
        this.treeView1.ImageKey = "folder_closed.ico";
        this.treeView1.ImageList = this.ımageList1;
        this.treeView1.LabelEdit = true;
        this.treeView1.Location = new System.Drawing.Point(7, 176);
        this.treeView1.Name = "treeView1";
        this.treeView1.SelectedImageIndex = 0;
        this.treeView1.Size = new System.Drawing.Size(204, 247);
        this.treeView1.TabIndex = 15;
        this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
        this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
        // 
        // ımageList1
        // 
        this.ımageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ımageList1.ImageStream")));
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
        this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panel1.Controls.Add(this.rptView);
        this.panel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.panel1.Location = new System.Drawing.Point(279, 19);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(344, 628);
        this.panel1.TabIndex = 1;
        // 
        // rptView
        // 
        this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.rptView.Dock = System.Windows.Forms.DockStyle.Fill;
        this.rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.GuestReport.GuestTransactionList.GuestTransactionL" +
            "ist.rdlc";
        this.rptView.Location = new System.Drawing.Point(0, 0);
        this.rptView.Name = "rptView";
        this.rptView.Size = new System.Drawing.Size(342, 626);
        this.rptView.TabIndex = 0;
        this.rptView.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.rptView_RenderingComplete);
        // 
        // contextMenuStrip1
        // 
        this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cntmnuOpen,
            this.cntmnuDelete});
        this.contextMenuStrip1.Name = "contextMenuStrip1";
        this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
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
        ndxExplorerBarItem1.BackColor = System.Drawing.Color.Empty;
        ndxExplorerBarItem1.Bounds = new System.Drawing.Rectangle(15, 35, 157, 17);
        ndxExplorerBarItem1.Description = null;
        ndxExplorerBarItem1.Enabled = true;
        ndxExplorerBarItem1.Font = new System.Drawing.Font("Verdana", 8F);
        ndxExplorerBarItem1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem1.Image")));
        ndxExplorerBarItem1.Key = "1004";
        ndxExplorerBarItem2.BackColor = System.Drawing.Color.Honeydew;
        ndxExplorerBarItem2.BorderColor = System.Drawing.Color.Gray;
        ndxExplorerBarItem2.FadeColor = System.Drawing.Color.DarkGray;
        ndxExplorerBarItem2.Font = new System.Drawing.Font("Verdana", 8F);
        ndxExplorerBarItem2.ForeColor = System.Drawing.Color.Blue;
        dxExplorerBarStyle2.HoverStyle = ndxExplorerBarItem2;
        ndxExplorerBarItem3.BackColor = System.Drawing.Color.Transparent;
        ndxExplorerBarItem3.BorderColor = System.Drawing.Color.Transparent;
        ndxExplorerBarItem3.FadeColor = System.Drawing.Color.SteelBlue;
        ndxExplorerBarItem3.Font = new System.Drawing.Font("Verdana", 8F);
        ndxExplorerBarItem3.ForeColor = System.Drawing.Color.Black;
        dxExplorerBarStyle2.NormalStyle = ndxExplorerBarItem3;
        ndxExplorerBarItem1.Style = dxExplorerBarStyle2;
        ndxExplorerBarItem1.Tag = null;
        ndxExplorerBarItem1.Text = "Excel Olarak Kaydet";
        ndxExplorerBarItem4.BackColor = System.Drawing.Color.Empty;
        ndxExplorerBarItem4.Bounds = new System.Drawing.Rectangle(15, 57, 157, 17);
        ndxExplorerBarItem4.Description = null;
        ndxExplorerBarItem4.Enabled = true;
        ndxExplorerBarItem4.Font = new System.Drawing.Font("Verdana", 8F);
        ndxExplorerBarItem4.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem2.Image")));
        ndxExplorerBarItem4.Key = "1005";
        dxExplorerBarItemStyle1.HoverStyle = ndxExplorerBarItem2;
        dxExplorerBarItemStyle1.NormalStyle = ndxExplorerBarItem3;
        ndxExplorerBarItem4.Style = dxExplorerBarItemStyle1;
        ndxExplorerBarItem4.Tag = null;
        ndxExplorerBarItem4.Text = "Pdf Olarak Kaydet";
        ndxExplorerBarItem5.BackColor = System.Drawing.Color.Empty;
        ndxExplorerBarItem5.Bounds = new System.Drawing.Rectangle(15, 79, 157, 17);
        ndxExplorerBarItem5.Description = null;
        ndxExplorerBarItem5.Enabled = true;
        ndxExplorerBarItem5.Font = new System.Drawing.Font("Verdana", 8F);
        ndxExplorerBarItem5.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem3.Image")));
        ndxExplorerBarItem5.Key = "1002";
        dxExplorerBarItemStyle2.HoverStyle = ndxExplorerBarItem2;
        dxExplorerBarItemStyle2.NormalStyle = ndxExplorerBarItem3;
        ndxExplorerBarItem5.Style = dxExplorerBarItemStyle2;
        ndxExplorerBarItem5.Tag = null;
        ndxExplorerBarItem5.Text = "Yazdır";
        this.dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            ndxExplorerBarItem1,
            ndxExplorerBarItem4,
            ndxExplorerBarItem5});
        this.dxExplorerBar1.Location = new System.Drawing.Point(10, 130);
        this.dxExplorerBar1.Name = "dxExplorerBar1";
        this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.System;
        this.dxExplorerBar1.Size = new System.Drawing.Size(187, 185);
        dxExplorerBarStyle3.HoverStyle = ndxExplorerBarItem2;
        dxExplorerBarStyle3.NormalStyle = ndxExplorerBarItem3;
        this.dxExplorerBar1.Style = dxExplorerBarStyle3;
        this.dxExplorerBar1.TabIndex = 14;
        this.dxExplorerBar1.Text = "İşlemler";
        this.dxExplorerBar1.SelectedChange += new GarriLio.DXUI.DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
        // 
        // RptGuestTransactionList
        // 
        this.CaptionImage = ((System.Drawing.Image)(resources.GetObject("$this.CaptionImage")));
        this.Controls.Add(this.dxExplorerPanel2);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.dxExplorerPanel1);
        this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.HeaderText = "Öğrenci Listesi";
        this.LeftControl = this.dxExplorerPanel1;
        this.Name = "RptGuestTransactionList";
        this.Panel = this.panel1;
        this.RightControl = this.dxExplorerPanel2;
        this.Size = new System.Drawing.Size(689, 524);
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
