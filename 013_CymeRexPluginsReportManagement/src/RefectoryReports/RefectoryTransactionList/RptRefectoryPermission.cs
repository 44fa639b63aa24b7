/*
 * Builds a checkbox tree of locations, terminals and readers from access-management data, then
 * shows a refectory permission report for the readers the user ticks, in a local ReportViewer.
 * Initialize fetches the location, reader and connection sets, and FinishInitialize builds the
 * tree from them. Each node's Tag holds the DataRow it came from, and the check handlers copy tick
 * state into that row's added "Checked" column. btnFind_Click reads those reader rows into a
 * comma-joined permission list and starts the load cycle: StartLoadRecord shows the waiting
 * message, LoadRecord queries and binds the data, and RefreshReport fills the report parameters
 * and renders. The explorer bar items print or export what was rendered.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ApplicationManager.Attribute;
using ApplicationManager.Controls.UIControl;
using GarriLio.DXUI;
using Microsoft.Reporting.WinForms;
using srvcReportManagement;
using srvcAccessManagement;

namespace CymeRex.Plugins.ReportManagement.RefectoryReports.RefectoryTransactionList
{
    [Plugin("2660D909-EA97-4415-80EA-1F773D5C426A", "Okuyucu Bazında Yemek Haklarını Yazdırır ve Görüntüler", "Yemek Hakları", true, 0)]
    public class RptRefectoryPermission : ApplicationManager.Controls.DXContainerControl
    {
        #region Global Variables

        /// <summary>
        /// Payload stored in each TreeNode.Tag: the node kind plus the source DataRow. The check
        /// handlers cast Tag back to this type to write "Checked" into the row, which is how tree
        /// state reaches btnFind_Click.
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
            private DataRow _Data;

            public NodeType Type { get { return _NodeType; } set { _NodeType = value; } }
            public DataRow Data { get { return _Data; } set { _Data = value; } }
        }

        /// <summary>
        /// Replaced on every location pass of LoadTreeview1. AddTerminal reads whichever set was
        /// loaded last, which matches because it is only called inside that same pass.
        /// </summary>
        private DataSet _dsTerminals;
        private DataSet _dsReaders;
        private DataSet _dsConnections;
        private DataSet _dsLocations;
        private DataSet _ds;

        /// <summary>
        /// Comma-joined PermissionNo values of the checked reader rows, built by btnFind_Click and
        /// sent to GET_REFECTORY_PERMISSION. It is empty when nothing is checked.
        /// </summary>
        private string _PermissionNumbers;
        private string _NameLastName;
        private string _CustomerCode;
        private string _CompanyName;
        private string _DepartmentName;

        private DXExplorerPanel dxExplorerPanel1;
        private MrPanel panel1;
        private ContextMenuStrip contextMenuStrip1;
        private System.ComponentModel.IContainer components;
        private ToolStripMenuItem cntmnuDelete;
        private ToolStripMenuItem cntmnuOpen;
        private ReportViewer rptView;
        private DXExplorerBar dxFindBar;
        private ImageList ımageList1;
        private MrTreeView treeView1;
        private MrButton btnFind;
        private DXExplorerBar dxExplorerBar1;

        /// <summary>
        /// Both service proxies get their URL and security header in the constructor, before any
        /// call is made.
        /// </summary>
        private srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        private srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();

        private srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        private srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();

        /// <summary>
        /// Read by AddTerminal to decide how deep below a nested terminal to go. With Reader, the
        /// readers of each connection are attached.
        /// </summary>
        private Terminals.NodeType _selectedtype = Terminals.NodeType.Reader;
        /// <summary>
        /// Reader nodes keyed by ReaderId. SortedList.Add throws ArgumentException if the same
        /// ReaderId is added twice.
        /// </summary>
        private SortedList<string, System.Windows.Forms.TreeNode> _accessPoints = new SortedList<string, TreeNode>();
        #endregion

        #region Constructors
        public RptRefectoryPermission()
        {
            InitializeComponent();

            try
            {
                // The endpoint is the base URL plus the proxy class name plus ".asmx". For the
                // ReportManagement proxy, the path ends in ReportManagement.asmx.
                _srvcReportManagement.Url = Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";
                _CSSecurityHeader.DataBase = Security.DataBaseName;
                _CSSecurityHeader.UserId = Security.UserId;
                // Assigning the header makes every call on this proxy carry the database name and
                // user id.
                _srvcReportManagement.SecurityHeaderValue = _CSSecurityHeader;

                _srvAccessManager.Url = Settings.URL + _srvAccessManager.GetType().Name + ".asmx";
                _ACSecurityHeader.DataBase = Security.DataBaseName;
                _ACSecurityHeader.UserId = Security.UserId;
                _srvAccessManager.SecurityHeaderValue = _ACSecurityHeader;

                // Kept disabled until FinishInitialize has built the reader tree.
                dxFindBar.Enabled = false;
                dxFindBar.Image = null;
                dxFindBar.Visible = true;
                rptView.ForeColor = Color.Black;

            }
            catch
            {
            }
        }
        #endregion

        #region Events
        public override void UpdateLanguage(ApplicationManager.Controls.EMLanguage m_language)
        {
            #region DxExplorerBar
            base.UpdateLanguage(m_language);

            // Each item's text is looked up by its Key (1002, 1004 or 1005), so the keys set in
            // InitializeComponent must match the localisation entries.
            foreach (DXExplorerBarItem item in dxExplorerBar1.Items)
            {
                item.Text = GetControlText(Language, "DxExplorerBar", "ItemMessage", item.Key, Security.Language);
            }

            #endregion
        }
        public override void StartInitialize()
        {
            // Shows the Find toolbar button, hides New, and applies both before the base start-up
            // runs.
            Toolbarsettings.FindButton = true;
            Toolbarsettings.NewButton = false;
            Toolbarsettings.SetToolBarSetting();

            base.StartInitialize();
        }
        public override void Initialize()
        {
            try
            {
                System.Threading.Thread.CurrentThread.Join(500);
                _dsLocations = _srvAccessManager.GET_ACCESSCONTROL_LOCATIONS(null, null, null, null, 1, 1);
                // Each table gets a boolean "Checked" column so tree ticks can be mirrored into
                // the rows. New cells start as DBNull, which btnFind_Click treats as unchecked.
                _dsLocations.Tables[0].Columns.Add("Checked", typeof(bool));

                _dsReaders = _srvAccessManager.GET_ACCESSCONTROL_READERS(null, null, null, null, null, 1);
                _dsReaders.Tables[0].Columns.Add("Checked", typeof(bool));

                _dsConnections = _srvAccessManager.GET_ACCESSCONTROL_CONNECTIONS(null, null, null, null, 1);
                _dsConnections.Tables[0].Columns.Add("Checked", typeof(bool));

                base.Initialize();
            }
            catch (Exception ex)
            {
                // On any service failure the message is shown and the current thread is aborted,
                // so base.Initialize is skipped.
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }
        protected override void FinishInitialize()
        {
            dxFindBar.Enabled = true;
            // The tree is built only after Initialize has filled _dsLocations, _dsReaders and
            // _dsConnections.
            LoadTreeview1();
        }

        /// <summary>
        /// Adds one node per location, then that location's root terminals (ParentTerminalId null).
        /// Under each terminal it attaches the readers of every connection on it directly, with no
        /// connection node, then recurses into child terminals through AddTerminal. Example:
        /// terminal T1 with connection C1 whose readers are R1 and R2 gives Location &gt; T1 &gt;
        /// R1, R2.
        /// </summary>
        private void LoadTreeview1()
        {
            System.Windows.Forms.TreeNode newLocationNode;
            DataRow[] terminals;
            TreeNode terminalNode;
            DataRow[] readers;
            DataRow[] _rows;
            DataRow[] _chields;

            foreach (DataRow locationDataRow in _dsLocations.Tables[0].Rows)
            {
                newLocationNode = AddLocationNode(locationDataRow, treeView1.Nodes);
                // Terminals are fetched once per location, so a tree with N locations makes N
                // service calls.
                _dsTerminals = _srvAccessManager.GET_ACCESSCONTROL_TERMINALS(locationDataRow["LocationId"].ToString(), null, null, null, null, null, 1);
                _dsTerminals.Tables[0].Columns.Add(new DataColumn("Checked", typeof(bool)));

                if (_dsTerminals != null)
                {
                    terminals = _dsTerminals.Tables[0].Select("ParentTerminalId is null");
                    if (terminals.Length > 0)
                    {
                        foreach (DataRow termianlDataRow in terminals)
                        {
                            terminalNode = AddTerminalNode(termianlDataRow, newLocationNode.Nodes);
                            // The filter quotes the id as a string literal. An empty result skips
                            // the terminal's readers but still lets its child terminals be added.
                            if ((_rows = _dsConnections.Tables[0].Select(string.Format("TerminalId='{0}'", termianlDataRow["TerminalId"]))).Length > 0)
                            {
                                foreach (DataRow connectionDataRow in _rows)
                                {
                                    if ((readers = _dsReaders.Tables[0].Select(string.Format("ConnectionId='{0}'", connectionDataRow["ConnectionId"]))).Length > 0)
                                    {
                                        AddConnection(readers, terminalNode.Nodes);
                                    }
                                }
                            }

                            if ((_chields = _dsTerminals.Tables[0].Select(string.Format("ParentTerminalId='{0}'", termianlDataRow["TerminalId"]))).Length > 0)
                            {
                                AddTerminal(_chields, terminalNode);
                            }
                        }
                    }
                }
            }
            // Everything starts collapsed so only location nodes show after loading.
            treeView1.CollapseAll();
        }

        /// <summary>
        /// Recursive form of the per-terminal step in LoadTreeview1. Each call adds the given rows
        /// under _node, attaches their readers when _selectedtype allows, and then descends to
        /// terminals whose ParentTerminalId equals the row's TerminalId. Recursion depth equals the
        /// terminal nesting depth.
        /// </summary>
        private void AddTerminal(DataRow[] _rows, System.Windows.Forms.TreeNode _node)
        {
            System.Windows.Forms.TreeNode terminalNode;
            DataRow[] readers;
            DataRow[] _chields;

            foreach (DataRow newTerminalRow in _rows)
            {
                terminalNode = AddTerminalNode(newTerminalRow, _node.Nodes);
                if (_selectedtype == Terminals.NodeType.Connection || _selectedtype == Terminals.NodeType.Reader)
                {
                    DataRow[] connections = _dsConnections.Tables[0].Select(string.Format("TerminalId='{0}'", newTerminalRow["TerminalId"]));
                    if (connections.Length > 0)
                    {
                        foreach (DataRow connectionDataRow in connections)
                        {
                            if (_selectedtype == Terminals.NodeType.Reader)
                            {
                                readers = _dsReaders.Tables[0].Select(string.Format("ConnectionId='{0}'", connectionDataRow["ConnectionId"]));
                                if (readers.Length > 0)
                                {
                                    AddConnection(readers, terminalNode.Nodes);
                                }
                            }
                        }
                    }

                }

                _chields = _dsTerminals.Tables[0].Select(string.Format("ParentTerminalId='{0}'", newTerminalRow["TerminalId"]));
                if (_chields.Length > 0)
                {
                    AddTerminal(_chields, terminalNode);
                }
            }
        }
        /// <summary>
        /// Adds one reader node per row into the given collection; no connection node is created.
        /// </summary>
        private void AddConnection(DataRow[] _rows, TreeNodeCollection _node)
        {
            foreach (DataRow row in _rows)
            {
                AddReaderNode(row, _node);
            }
        }

        private System.Windows.Forms.TreeNode AddTerminalNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            System.Windows.Forms.TreeNode newTerminal = new System.Windows.Forms.TreeNode();
            newTerminal.Text = __row["TerminalName"].ToString();
            Terminals td = new Terminals();
            td.Type = Terminals.NodeType.Terminal;
            td.Data = __row;
            // Image index 1 of ımageList1. Locations use 0, readers 5 and connections 3.
            newTerminal.ImageIndex = newTerminal.SelectedImageIndex = 1;
            newTerminal.Tag = td;
            _parentNodeCollection.Add(newTerminal);
            return newTerminal;
        }

        private System.Windows.Forms.TreeNode AddReaderNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            System.Windows.Forms.TreeNode newReader = new System.Windows.Forms.TreeNode();

            newReader.Text = __row["ReaderName"].ToString();
            newReader.ImageIndex = newReader.SelectedImageIndex = 5;
            Terminals td = new Terminals();
            td.Type = Terminals.NodeType.Reader;
            td.Data = __row;
            newReader.Tag = td;
            // Only reader nodes get the context menu. treeView1_NodeMouseClick selects the node on
            // right-click so the menu applies to it.
            newReader.ContextMenuStrip = contextMenuStrip1;
            _parentNodeCollection.Add(newReader);
            // Indexed by ReaderId after the node is attached.
            _accessPoints.Add(__row["ReaderId"].ToString(), newReader);
            return newReader;
        }
        private System.Windows.Forms.TreeNode AddConnectionNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            System.Windows.Forms.TreeNode newConnection = new System.Windows.Forms.TreeNode();
            newConnection.Text = __row["ConnectionName"].ToString();
            newConnection.ImageIndex = newConnection.SelectedImageIndex = 3;
            Terminals nodeData = new Terminals();
            nodeData.Type = Terminals.NodeType.Connection;
            nodeData.Data = __row;
            newConnection.Tag = nodeData;
            _parentNodeCollection.Add(newConnection);
            return newConnection;
        }
        private System.Windows.Forms.TreeNode AddLocationNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            System.Windows.Forms.TreeNode newLocation = new System.Windows.Forms.TreeNode();
            newLocation.Text = __row["LocationName"].ToString();
            newLocation.ImageIndex = newLocation.SelectedImageIndex = 0;
            Terminals td = new Terminals();
            td.Type = Terminals.NodeType.Location;
            td.Data = __row;
            newLocation.Tag = td;
            _parentNodeCollection.Add(newLocation);
            return newLocation;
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
        /// The data source name must match the dataset name inside the embedded report definition,
        /// and the table is renamed before binding. RefreshReport is then invoked on the thread
        /// that owns rptView; the two-element array supplies a null sender and null args.
        /// </summary>
        public override void LoadRecord()
        {
            try
            {
                rptView.LocalReport.DataSources.Clear();
                rptView.LocalReport.DataSources.Add(new ReportDataSource("dsCustomerReaderPermissions"));
                // _PermissionNumbers can be an empty string when no reader was checked.
                _ds = _srvcReportManagement.GET_REFECTORY_PERMISSION(null, 1, _PermissionNumbers, null);
                _ds.Tables[0].TableName = "SP_GET_CUSTOMER_READER_PERMISSION";
                rptView.LocalReport.DataSources[0].Value = _ds.Tables[0];

                rptView.Invoke(new EventHandler(RefreshReport), new object[2]);
            }
            catch (Exception ex)
            {
                // On failure, the cursor, Find button and waiting message are restored through
                // Invoke before the error is shown and the thread ends.
                Invoke(new EventHandler(EnableReport), new object[2]);
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        /// <summary>
        /// Supplies every parameter the report declares. argCaption gets the module name, and any
        /// other parameter gets localized text looked up by assembly module name, embedded report
        /// name and parameter name. Setting all of them before RefreshReport lets the report
        /// render.
        /// </summary>
        private void RefreshReport(object sender, EventArgs e)
        {
            ReportParameterInfoCollection paramInfo = rptView.LocalReport.GetParameters();
            List<ReportParameter> m_param = new List<ReportParameter>();
            ReportParameter p;
            foreach (ReportParameterInfo par in paramInfo)
            {
                p = null;
                if (par.Name == "argCaption")
                {
                    p = new ReportParameter(par.Name, ModuleInfo.ModuleName);
                }
                else
                {
                    p = new ReportParameter(par.Name, GetControlText(Language, GetType().Assembly.ManifestModule.Name, rptView.LocalReport.ReportEmbeddedResource, par.Name, Security.Language));
                }
                m_param.Add(p);
            }

            rptView.LocalReport.SetParameters(m_param);
            rptView.RefreshReport();
        }
        public override void StartLoadRecord()
        {
            // Wait cursor, the viewer's own waiting message, and a disabled Find button stop a
            // second load from starting until FinishLoadRecord or EnableReport runs.
            Cursor = Cursors.WaitCursor;
            WaitingControlVisible(rptView, true);
            btnFind.Enabled = false;
            base.StartLoadRecord();
        }
        /// <summary>
        /// Depth-first search of the control tree for the control whose full type name is
        /// Microsoft.Reporting.WinForms.WaitMessage. The break only ends the loop at the level
        /// where the match is found; other branches keep being searched on the way back up.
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
                    WaitingControlVisible(_control, visible);
                }
            }
        }
        /// <summary>
        /// Error-path counterpart of StartLoadRecord: it undoes the cursor, button and
        /// waiting-message changes.
        /// </summary>
        private void EnableReport(object o, EventArgs e)
        {
            Cursor = Cursors.Default;
            btnFind.Enabled = true;
            WaitingControlVisible(rptView, false);
        }
        protected override void FinishLoadRecord()
        {
            // Re-enables Find after a load so the user can run another query.
            Cursor = Cursors.Default;
            btnFind.Enabled = true;
        }
        public override void StartNextRecord()
        {
            // Moves the shared DataManager position by one record.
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

        public override void StartFilterRecord()
        {
            // Toggles the reader tree panel instead of filtering data.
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

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                treeView1.SelectedNode = e.Node;
            }
        }



        /// <summary>
        /// The handler detaches itself first because setting Checked on other nodes raises
        /// AfterCheck again, and it re-attaches at the end. Checking a node ticks all its
        /// descendants and all its ancestors. Unchecking a node clears its descendants, then
        /// CheckChieldNodeX walks upward. Example: with R1 and R2 under T1, unchecking R1 while R2
        /// is ticked leaves T1 ticked; unchecking R2 afterwards clears T1.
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
        /// Walks from the node to the root. At each level it sets the parent's Checked to true if
        /// any sibling is still ticked, otherwise to the node's own state. While scanning, it
        /// copies sibling state into each row up to the first ticked sibling, where the loop stops.
        /// Cast failures on Tag are ignored.
        /// </summary>
        private bool CheckChieldNodeX(TreeNode node)
        {
            bool checkTrue = node.Checked;
            if (node.Parent != null)
            {
                Terminals td;
                foreach (TreeNode nodeX in node.Parent.Nodes)
                {
                    try
                    {
                        td = (Terminals)nodeX.Tag;
                        td.Data["Checked"] = nodeX.Checked;
                    }
                    catch { }
                    if (nodeX.Checked)
                    {
                        checkTrue = true;
                        break;
                    }
                }
                node.Parent.Checked = checkTrue;
                CheckChieldNodeX(node.Parent);
            }

            return checkTrue;

        }

        /// <summary>
        /// A leaf writes only its own row. For a node with children, every descendant gets both its
        /// row and its Checked state set, but the node's own row is left to the caller's upward
        /// pass.
        /// </summary>
        private void CheckChieldNode(TreeNode node, bool _checked)
        {
            Terminals td;
            if (node.Nodes.Count == 0)
            {
                td = (Terminals)node.Tag;
                td.Data["Checked"] = _checked;
            }
            else
                foreach (TreeNode newNode in node.Nodes)
                {
                    td = (Terminals)newNode.Tag;
                    td.Data["Checked"] = _checked;
                    newNode.Checked = _checked;
                    if (newNode.Nodes.Count > 0)
                    {
                        CheckChieldNode(newNode, _checked);
                    }
                }
        }

        /// <summary>
        /// Writes the row and sets Checked for the node and each ancestor up to the root. Both the
        /// parent and root branches set Checked, so the root is covered too.
        /// </summary>
        private void CheckParentNode(TreeNode node, bool _checked)
        {
            try
            {
                Terminals td = (Terminals)node.Tag;
                td.Data["Checked"] = _checked;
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

        #region Windows Editör Generate Code
        /// <summary>
        /// Builds the list from _dsReaders rows, not from the tree. Rows with DBNull or false in
        /// "Checked" are skipped, and the trailing comma is cut off. Example: ticked readers with
        /// PermissionNo 3 and 7 give "3,7". Clearing _ds and calling StartLoadRecord runs a fresh
        /// query.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            _PermissionNumbers = "";
            foreach (DataRow R in _dsReaders.Tables[0].Rows)
            {
                if (R["Checked"] != DBNull.Value && Convert.ToBoolean(R["Checked"]))
                    _PermissionNumbers += R["PermissionNo"].ToString() + ",";
            }
            if (_PermissionNumbers != "")
                _PermissionNumbers = _PermissionNumbers.Substring(0, _PermissionNumbers.Length - 1);
            _ds = null;
            this.StartLoadRecord();
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Runs the same query path as Find with the current ticks.
            this.btnFind_Click(null, null);
        }
        /// <summary>
        /// Dispatches on the clicked item's Key: 1002 prints, 1004 and 1005 export through
        /// Global.SaveReport, and 1007 and 1008 swap the embedded report and reload it. An export
        /// runs only if a file name was chosen, and any exception is shown in a message box.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            SaveFileDialog d = new SaveFileDialog();
            try
            {
                switch (_item.Key)
                {
                    case "1002":
                        rptView.PrintDialog();
                        break;
                    case "1004":
                        d.Filter = "Excel File |*.xls";
                        d.ShowDialog();
                        if (d.FileName != "")
                            Global.SaveReport(rptView.LocalReport, d.FileName, ReportType.XLS);
                        break;
                    case "1005":
                        d.Filter = "PDF File |*.pdf";
                        d.ShowDialog();
                        if (d.FileName != "")
                            Global.SaveReport(rptView.LocalReport, d.FileName, ReportType.PDF);
                        break;
                    case "1007":
                        // Reset clears the viewer's report state, so the new embedded resource and
                        // a full reload through StartLoadRecord are needed afterwards.
                        rptView.Reset();
                        rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.AccessReports.AccessTransactionList.AccessTransactionList.rdlc";
                        this.StartLoadRecord();
                        break;
                    case "1008":
                        rptView.Reset();
                        rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.AccessReports.AccessTransactionList.AccessTransactionListByTerminal.rdlc";
                        this.StartLoadRecord();
                        break;

                    default:
                        break;
                }
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void rptView_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // Layout and zoom are changed only after a successful render.
            if (e.Exception != null)
                return;
            rptView.Refresh();
            rptView.SetDisplayMode(DisplayMode.PrintLayout);
            rptView.ZoomPercent = 100;
            rptView.ZoomMode = ZoomMode.PageWidth;
        }

        #endregion

        #region Coder Generate Code

        /// <summary>
        /// Designer layout. Explorer item Keys 1004, 1005 and 1002 are what
        /// dxExplorerBar1_SelectedChange switches on. CheckBoxes on treeView1 enables the
        /// AfterCheck logic, and the ımageList1 indexes match those used by the node builders.
        /// rptView starts with the permission report as its embedded resource.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptRefectoryPermission));
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem4 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle8 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle25 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle26 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem5 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle9 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem6 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle10 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle11 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle12 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle27 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle28 = new GarriLio.Framework.StateStyle();
            this.dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxExplorerBar1 = new GarriLio.DXUI.DXExplorerBar();
            this.dxFindBar = new GarriLio.DXUI.DXExplorerBar();
            this.btnFind = new ApplicationManager.Controls.UIControl.MrButton();
            this.treeView1 = new ApplicationManager.Controls.UIControl.MrTreeView();
            this.ımageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new ApplicationManager.Controls.UIControl.MrPanel();
            this.rptView = new Microsoft.Reporting.WinForms.ReportViewer();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntmnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.cntmnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.dxExplorerPanel1.SuspendLayout();
            this.dxFindBar.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dxExplorerPanel1
            // 
            this.dxExplorerPanel1.AutoSort = true;
            this.dxExplorerPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dxExplorerPanel1.Controls.Add(this.dxExplorerBar1);
            this.dxExplorerPanel1.Controls.Add(this.dxFindBar);
            this.dxExplorerPanel1.Image = null;
            this.dxExplorerPanel1.Location = new System.Drawing.Point(3, 19);
            this.dxExplorerPanel1.Name = "dxExplorerPanel1";
            this.dxExplorerPanel1.Size = new System.Drawing.Size(247, 628);
            this.dxExplorerPanel1.TabIndex = 0;
            // 
            // dxExplorerBar1
            // 
            this.dxExplorerBar1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.dxExplorerBar1.ForeColor = System.Drawing.Color.White;
            this.dxExplorerBar1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBar1.Image")));
            dxExplorerBarItem4.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem4.Bounds = new System.Drawing.Rectangle(15, 35, 197, 17);
            dxExplorerBarItem4.Description = null;
            dxExplorerBarItem4.Enabled = true;
            dxExplorerBarItem4.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem4.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem1.Image")));
            dxExplorerBarItem4.Key = "1004";
            stateStyle25.BackColor = System.Drawing.Color.Honeydew;
            stateStyle25.BorderColor = System.Drawing.Color.Gray;
            stateStyle25.FadeColor = System.Drawing.Color.DarkGray;
            stateStyle25.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle25.ForeColor = System.Drawing.Color.Blue;
            dxExplorerBarStyle8.HoverStyle = stateStyle25;
            stateStyle26.BackColor = System.Drawing.Color.Transparent;
            stateStyle26.BorderColor = System.Drawing.Color.Transparent;
            stateStyle26.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle26.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle26.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle8.NormalStyle = stateStyle26;
            dxExplorerBarItem4.Style = dxExplorerBarStyle8;
            dxExplorerBarItem4.Tag = null;
            dxExplorerBarItem4.Text = "Excel Olarak Kaydet";
            dxExplorerBarItem5.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem5.Bounds = new System.Drawing.Rectangle(15, 57, 197, 17);
            dxExplorerBarItem5.Description = null;
            dxExplorerBarItem5.Enabled = true;
            dxExplorerBarItem5.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem5.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem2.Image")));
            dxExplorerBarItem5.Key = "1005";
            dxExplorerBarStyle9.HoverStyle = stateStyle25;
            dxExplorerBarStyle9.NormalStyle = stateStyle26;
            dxExplorerBarItem5.Style = dxExplorerBarStyle9;
            dxExplorerBarItem5.Tag = null;
            dxExplorerBarItem5.Text = "Pdf Olarak Kaydet";
            dxExplorerBarItem6.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem6.Bounds = new System.Drawing.Rectangle(15, 79, 197, 17);
            dxExplorerBarItem6.Description = null;
            dxExplorerBarItem6.Enabled = true;
            dxExplorerBarItem6.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem6.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem3.Image")));
            dxExplorerBarItem6.Key = "1002";
            dxExplorerBarStyle10.HoverStyle = stateStyle25;
            dxExplorerBarStyle10.NormalStyle = stateStyle26;
            dxExplorerBarItem6.Style = dxExplorerBarStyle10;
            dxExplorerBarItem6.Tag = null;
            dxExplorerBarItem6.Text = "Yazdır";
            this.dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            dxExplorerBarItem4,
            dxExplorerBarItem5,
            dxExplorerBarItem6});
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 20);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Optimized;
            this.dxExplorerBar1.Size = new System.Drawing.Size(227, 113);
            dxExplorerBarStyle11.HoverStyle = stateStyle25;
            dxExplorerBarStyle11.NormalStyle = stateStyle26;
            this.dxExplorerBar1.Style = dxExplorerBarStyle11;
            this.dxExplorerBar1.TabIndex = 15;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new GarriLio.DXUI.DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            // 
            // dxFindBar
            // 
            this.dxFindBar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dxFindBar.Controls.Add(this.btnFind);
            this.dxFindBar.Controls.Add(this.treeView1);
            this.dxFindBar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dxFindBar.ForeColor = System.Drawing.Color.Black;
            this.dxFindBar.Image = ((System.Drawing.Image)(resources.GetObject("dxFindBar.Image")));
            this.dxFindBar.Location = new System.Drawing.Point(10, 143);
            this.dxFindBar.Name = "dxFindBar";
            this.dxFindBar.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Optimized;
            this.dxFindBar.Size = new System.Drawing.Size(227, 345);
            stateStyle27.BackColor = System.Drawing.Color.Honeydew;
            stateStyle27.BorderColor = System.Drawing.Color.Gray;
            stateStyle27.FadeColor = System.Drawing.Color.DarkGray;
            stateStyle27.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle27.ForeColor = System.Drawing.Color.Blue;
            dxExplorerBarStyle12.HoverStyle = stateStyle27;
            stateStyle28.BackColor = System.Drawing.Color.Transparent;
            stateStyle28.BorderColor = System.Drawing.Color.Transparent;
            stateStyle28.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle28.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle28.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle12.NormalStyle = stateStyle28;
            this.dxFindBar.Style = dxExplorerBarStyle12;
            this.dxFindBar.TabIndex = 7;
            this.dxFindBar.Text = "Okuyucular";
            this.dxFindBar.Visible = false;
            // 
            // btnFind
            // 
            this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFind.BackColor = System.Drawing.Color.White;
            this.btnFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFind.ForeColor = System.Drawing.Color.Black;
            this.btnFind.Location = new System.Drawing.Point(142, 312);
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
            this.treeView1.Location = new System.Drawing.Point(7, 27);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(213, 282);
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
            this.panel1.Size = new System.Drawing.Size(539, 628);
            this.panel1.TabIndex = 1;
            // 
            // rptView
            // 
            this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rptView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.RefectoryReports.RefectoryPermission.RefectoryPe" +
    "rmission.rdlc";
            this.rptView.Location = new System.Drawing.Point(0, 0);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(537, 626);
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
            // RptRefectoryPermission
            // 
            this.CaptionImage = ((System.Drawing.Image)(resources.GetObject("$this.CaptionImage")));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dxExplorerPanel1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Öğrenci Listesi";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "RptRefectoryPermission";
            this.Panel = this.panel1;
            this.Size = new System.Drawing.Size(689, 524);
            this.dxExplorerPanel1.ResumeLayout(false);
            this.dxFindBar.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
