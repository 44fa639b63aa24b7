/*
 * Shows an access-permission report for the readers a user ticks in a tree of locations, terminals
 * and readers, using two web service proxies whose URL and security header are set up in the
 * constructor. Initialize loads locations, readers and connections and gives each table a Checked
 * column, and FinishInitialize then builds the tree, fetching terminals for each location and
 * placing readers under their terminal. Every tree node carries its source DataRow, so ticking a
 * node writes Checked straight into those tables and cascades to its children and ancestors. The
 * show button joins the PermissionNo values of checked readers into a comma list, and LoadRecord
 * sends it to the report service and binds the result to the report viewer. The explorer bar
 * prints the report or saves it as Excel or PDF.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using ApplicationManager;
using ApplicationManager.Controls;
using ApplicationManager.Controls.UIControl;
using ApplicationManager.Attribute;
using GarriLio;
using GarriLio.DXUI;

using Microsoft.Reporting.WinForms;

namespace CymeRex.Plugins.ReportManagement.CustomerReports.CustomerList
{
    [PluginAttribute("979DD647-9A22-4339-969F-2328157C9F66", "Personel Geçiş İzinleri için rapor yazdırır veya görüntüler", "Personel Geçiş İzinleri", true, 0)]
    public partial class RptAccessPermissionList : DXContainerControl
    {
        /// <summary>
        /// Payload stored in every TreeNode.Tag: the kind of node plus the DataRow it was built
        /// from. Data refers to the row inside the loaded table, so writing Data["Checked"] changes
        /// that table, and btnFind_Click later reads the same rows from _dsReaders.
        /// </summary>
        internal class Terminals
        {
            /// <summary>
            /// Kind of entity a node stands for; AddLocationNode, AddTerminalNode, AddReaderNode
            /// and AddConnectionNode each stamp one of these values.
            /// </summary>
            internal enum NodeType
            {
                Location,
                Terminal,
                Reader,
                Connection,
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
        /// Report service proxy; its Url and SecurityHeaderValue are filled in by the constructor
        /// before any call is made.
        /// </summary>
        private srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        private srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();
        /// <summary>
        /// _dsLocations, _dsReaders and _dsConnections are loaded once in Initialize, _dsTerminals
        /// is replaced for each location while the tree is built, and _ds holds the permission
        /// result bound to the report.
        /// </summary>
        DataSet _dsTerminals, _dsReaders, _dsConnections, _dsLocations, _ds;
        private srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        private srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();
        /// <summary>
        /// Readers under nested terminals are added by AddTerminal only while this is Reader, its
        /// initial value.
        /// </summary>
        Terminals.NodeType _selectedtype = Terminals.NodeType.Reader;

        /// <summary>
        /// Maps ReaderId to its tree node, filled by AddReaderNode; SortedList.Add throws
        /// ArgumentException when a ReaderId is already present.
        /// </summary>
        SortedList<string, TreeNode> _accessPoints = new SortedList<string, TreeNode>();

        /// <summary>
        /// _PermissionNumbers is the comma-separated PermissionNo list built by btnFind_Click and
        /// passed to the service by LoadRecord.
        /// </summary>
        string _PermissionNumbers, _NameLastName, _CustomerCode, _CompanyName, _DepartmentName;

        public RptAccessPermissionList()
        {
            InitializeComponent();
            try
            {
                // Each endpoint is the configured base URL followed by the proxy's class name and
                // .asmx, so the report proxy ends in ReportManagement.asmx.
                _srvcReportManagement.Url = base.Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";
                // Both headers carry the same database name and user id, attached to each proxy
                // through SecurityHeaderValue.
                _CSSecurityHeader.DataBase = this.Security.DataBaseName;
                _CSSecurityHeader.UserId = this.Security.UserId;
                _srvcReportManagement.SecurityHeaderValue = _CSSecurityHeader;

                _srvAccessManager.Url = this.Settings.URL + _srvAccessManager.GetType().Name + ".asmx";
                _ACSecurityHeader.DataBase = this.Security.DataBaseName;
                _ACSecurityHeader.UserId = this.Security.UserId;
                _srvAccessManager.SecurityHeaderValue = _ACSecurityHeader;

                // The find bar is shown but disabled until FinishInitialize has filled the tree;
                // an exception anywhere in this block is swallowed, so construction still
                // completes.
                this.dxFindBar.Enabled = false;
                this.dxFindBar.Image = null;
                this.dxFindBar.Visible = true;
                this.rptView.ForeColor = Color.Black;
            }
            catch
            {
            }
        }

        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);
            foreach (DXExplorerBarItem item in this.dxExplorerBar1.Items)
            {
                // Each item's caption is looked up by its Key under the DxExplorerBar/ItemMessage
                // section for the user's language, replacing the designer text.
                item.Text = base.GetControlText(base.Language, "DxExplorerBar", "ItemMessage", item.Key, this.Security.Language);
            }
        }

        public override void StartInitialize()
        {
            // Turns on the toolbar's find button and hides the new button, applies them, and only
            // then runs the base initialization.
            base.Toolbarsettings.FindButton = true;
            base.Toolbarsettings.NewButton = false;
            base.Toolbarsettings.SetToolBarSetting();
            base.StartInitialize();
        }

        public override void Initialize()
        {
            try
            {
                // Join on the current thread with a timeout cannot see the thread end, so it
                // simply blocks for 500 ms before the service calls.
                System.Threading.Thread.CurrentThread.Join(500);
                _dsLocations =_srvAccessManager.GET_ACCESSCONTROL_LOCATIONS(null, null, null, null, 0, 1);
                // The added Checked column starts as DBNull in every row; tree clicks set it to
                // true or false, and btnFind_Click skips DBNull rows.
                _dsLocations.Tables[0].Columns.Add("Checked", typeof(bool));
                _dsReaders = _srvAccessManager.GET_ACCESSCONTROL_READERS(null, null, null, null, null, 1);
                _dsReaders.Tables[0].Columns.Add("Checked", typeof(bool));
                _dsConnections = _srvAccessManager.GET_ACCESSCONTROL_CONNECTIONS(null, null, null, null, 1);
                _dsConnections.Tables[0].Columns.Add("Checked", typeof(bool));

                base.Initialize();
            }
            catch (Exception e)
            {
                // On failure the message is shown and the thread running Initialize is aborted, so
                // base.Initialize is reached only after all three tables loaded.
                ErrorMessage(e.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        protected override void FinishInitialize()
        {
            // Runs after Initialize, so the location, reader and connection tables exist when
            // LoadTreeview1 reads them.
            this.dxFindBar.Enabled = true;
            LoadTreeview1();
        }

        #region Load Treeview

        /// <summary>
        /// Builds location, then root terminal, then reader nodes. Readers are found by matching
        /// connections on TerminalId and then readers on ConnectionId, and are placed straight
        /// under the terminal, so no connection node is created here. Child terminals, whose
        /// ParentTerminalId equals this TerminalId, go through AddTerminal.
        /// </summary>
        private void LoadTreeview1()
        {
            //Load Locations
            foreach (DataRow rowLoc in _dsLocations.Tables[0].Rows)
            {
                TreeNode locNode = AddLocationNode(rowLoc, treeView1.Nodes);
                // _dsTerminals is overwritten on each location, so the AddTerminal call below must
                // run inside the same iteration to see this location's terminals.
                _dsTerminals = _srvAccessManager.GET_ACCESSCONTROL_TERMINALS(rowLoc["LocationId"].ToString(), null, null, null, null, null, 1);
                _dsTerminals.Tables[0].Columns.Add(new DataColumn("Checked", typeof(bool)));
                if (_dsTerminals != null)
                {
                    // Only root terminals here; nested ones are reached by the AddTerminal
                    // recursion.
                    DataRow[] rows = _dsTerminals.Tables[0].Select("ParentTerminalId is null");
                    if (rows.Length > 0)
                    {
                        foreach (DataRow rowTer in rows)
                        {
                            TreeNode terNode = AddTerminalNode(rowTer, locNode.Nodes);
                            // add connections
                            DataRow[] cons = _dsConnections.Tables[0].Select("TerminalId='" + rowTer["TerminalId"].ToString() + "'");
                            if (cons.Length > 0)
                            {
                                foreach (DataRow rowCon in cons)
                                {
                                    // Readers are matched per connection, so a terminal with two
                                    // connections gets the readers of both under the same terminal
                                    // node.
                                    DataRow[] rdrs = _dsReaders.Tables[0].Select("ConnectionId='" + rowCon["ConnectionId"].ToString() + "'");
                                    if (rdrs.Length > 0)
                                    {
                                        AddConnection(rdrs, terNode.Nodes);
                                    }
                                }
                            }
                            // Direct children of this root terminal, e.g. a row whose
                            // ParentTerminalId equals this TerminalId.
                            DataRow[] rows2 = _dsTerminals.Tables[0].Select("ParentTerminalId='" + rowTer["TerminalId"].ToString() + "'");
                            if (rows2.Length > 0)
                            {
                                AddTerminal(rows2, terNode);
                            }
                        }
                    }
                }
            }
            // Collapsing leaves only the location nodes visible after loading.
            treeView1.CollapseAll();
        }

        /// <summary>
        /// Recursive: adds each terminal under _node, then its readers when _selectedtype is
        /// Reader, then its own children. The ParentTerminalId links must not form a cycle, or the
        /// recursion never stops.
        /// </summary>
        private void AddTerminal(DataRow[] _rows, TreeNode _node)
        {
            foreach (DataRow rowTer in _rows)
            {
                TreeNode terNode = AddTerminalNode(rowTer, _node.Nodes);
                if (_selectedtype == Terminals.NodeType.Connection ||
                    _selectedtype == Terminals.NodeType.Reader)
                {
                    DataRow[] cons = _dsConnections.Tables[0].Select("TerminalId='" + rowTer["TerminalId"].ToString() + "'");
                    if (cons.Length > 0)
                    {
                        foreach (DataRow rowCon in cons)
                        {
                            if (_selectedtype == Terminals.NodeType.Reader)
                            {
                                DataRow[] rdrs = _dsReaders.Tables[0].Select("ConnectionId='" + rowCon["ConnectionId"].ToString() + "'");
                                if (rdrs.Length > 0)
                                {
                                    AddConnection(rdrs, terNode.Nodes);
                                }
                            }
                        }
                    }
                }
                DataRow[] rows2 = _dsTerminals.Tables[0].Select("ParentTerminalId='" + rowTer["TerminalId"].ToString() + "'");
                if (rows2.Length > 0)
                {
                    AddTerminal(rows2, terNode);
                }
            }
        }

        /// <summary>
        /// Adds one reader node per row given, all into the same collection; the rows passed in are
        /// reader rows.
        /// </summary>
        private void AddConnection(DataRow[] _rows, TreeNodeCollection _node)
        {
            foreach (DataRow rowCon2 in _rows)
            {
                AddReaderNode(rowCon2, _node);
            }
        }

        private TreeNode AddTerminalNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode terNode2 = new TreeNode();
            terNode2.Text = __row["TerminalName"].ToString();
            Terminals ter2 = new Terminals();
            ter2.Type = Terminals.NodeType.Terminal;
            ter2.Data = __row;
            // Image index 1 is folder_closed.ico in the designer's image list.
            terNode2.ImageIndex = terNode2.SelectedImageIndex = 1;
            terNode2.Tag = ter2;
            _parentNodeCollection.Add(terNode2);
            return terNode2;
        }

        private TreeNode AddReaderNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode readerNode = new TreeNode();
            readerNode.Text = __row["ReaderName"].ToString();
            // Index 5 is gear_ok.ico; reader nodes are the only ones given the Open/Delete context
            // menu.
            readerNode.ImageIndex = readerNode.SelectedImageIndex = 5;
            Terminals readerX = new Terminals();
            readerX.Type = Terminals.NodeType.Reader;
            readerX.Data = __row;
            readerNode.Tag = readerX;
            readerNode.ContextMenuStrip = contextMenuStrip1;
            // After the node is in the tree it is registered in _accessPoints; a repeated ReaderId
            // throws there, leaving the node in the tree and ending LoadTreeview1 with the
            // exception.
            _parentNodeCollection.Add(readerNode);
            // add to access point list
            _accessPoints.Add(__row["ReaderId"].ToString(), readerNode);
            return readerNode;
        }

        private TreeNode AddConnectionNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode conNode = new TreeNode();
            conNode.Text = __row["ConnectionName"].ToString();
            // Index 3 is ico_16_systemRelationship.gif in the designer's image list.
            conNode.ImageIndex = conNode.SelectedImageIndex = 3;
            Terminals conX = new Terminals();
            conX.Type = Terminals.NodeType.Connection;
            conX.Data = __row;
            conNode.Tag = conX;
            _parentNodeCollection.Add(conNode);
            return conNode;
        }

        private TreeNode AddLocationNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode locNode = new TreeNode();
            locNode.Text = __row["LocationName"].ToString();
            // Index 0 is Files-DLL.ico in the designer's image list.
            locNode.ImageIndex = locNode.SelectedImageIndex = 0;
            Terminals locX = new Terminals();
            locX.Type = Terminals.NodeType.Location;
            locX.Data = __row;
            locNode.Tag = locX;
            _parentNodeCollection.Add(locNode);
            return locNode;
        }

        #endregion

        #region DataManipulation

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
        /// Rebinds the viewer: the data source name must match the dataset name in the RDLC, and
        /// its Value is the permission query result filtered by _PermissionNumbers, which is an
        /// empty string when no reader is ticked.
        /// </summary>
        public override void LoadRecord()
        {
            try
            {
                rptView.LocalReport.DataSources.Clear();
                rptView.LocalReport.DataSources.Add(new ReportDataSource("dsCustomerReaderPermissions"));
                _ds = _srvcReportManagement.GET_ACCESSCONTROL_PERMISSION(null,0,_PermissionNumbers,null);               
                 _ds.Tables[0].TableName = "SP_GET_CUSTOMER_READER_PERMISSION";
                rptView.LocalReport.DataSources[0].Value = _ds.Tables[0];
                // Parameters and refresh go through rptView.Invoke so they execute on the thread
                // that owns the viewer.
                rptView.Invoke(new EventHandler(RefreshReport), new object[] { null, null });
            }
            catch (Exception e)
            {
                // Undoes the wait cursor, disabled button and wait message set by StartLoadRecord,
                // on the control's thread, before the error is shown.
                this.Invoke(new EventHandler(EnableReport), new object[] { null, null });
                ErrorMessage(e.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        private void RefreshReport(object sender, EventArgs e)
        {
            // Supplies a value for every parameter the current report declares: argCaption gets
            // the module name, and any other parameter gets a localized text keyed by this
            // assembly's module name, the report resource and the parameter name. A report with
            // argCaption and one parameter named X gets two values, the second looked up under key
            // X.
            ReportParameterInfoCollection gg = rptView.LocalReport.GetParameters();

            List<ReportParameter> pp = new List<ReportParameter>();
            ReportParameter p1;
            foreach (var a in gg)
            {
                p1 = null;
                if (a.Name == "argCaption")
                {
                    p1 = new ReportParameter(a.Name, ModuleInfo.ModuleName);
                }
                else
                {
                    p1 = new ReportParameter(a.Name, GetControlText(Language, this.GetType().Assembly.ManifestModule.Name, rptView.LocalReport.ReportEmbeddedResource, a.Name, this.Security.Language));
                }
                pp.Add(p1);
            }
            rptView.LocalReport.SetParameters(pp);
            rptView.RefreshReport();
        }

        public override void StartLoadRecord()
        {
            // Wait cursor, the viewer's own wait message forced visible, and btnFind disabled so
            // no second search starts until FinishLoadRecord or EnableReport enables it again.
            this.Cursor = Cursors.WaitCursor;
            WaitingControlVisible(rptView, true);
            this.btnFind.Enabled = false;
            base.StartLoadRecord();
        }

        /// <summary>
        /// Depth-first search that matches WaitMessage by its type name string. return ends only
        /// the current level's loop; enclosing calls go on with their remaining children, so a
        /// match in another branch is toggled as well.
        /// </summary>
        private void WaitingControlVisible(Control mControl, bool visible)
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

                    return;
                }
                WaitingControlVisible(item, visible);
            }
        }

        private void EnableReport(object o, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            this.btnFind.Enabled = true;
            WaitingControlVisible(rptView, false);
        }

        protected override void FinishLoadRecord()
        {
            // Restores the cursor and re-enables btnFind once loading has finished.
            this.Cursor = Cursors.Default;
            this.btnFind.Enabled = true;
        }

        public override void StartNextRecord()
        {
            DataManager.Position = DataManager.Position + 1;
        }

        public override void StartPreviousRecord()
        {
            DataManager.Position = DataManager.Position - 1;
            base.StartPreviousRecord();
        }

        public override void StartFirstRecord()
        {
            // -0 is plain 0, the first row.
            DataManager.Position = -0;
            base.StartPreviousRecord();
        }

        public override void StartLastRecord()
        {
            DataManager.Position = DataManager.Count;
        }

        #endregion

        #region Filter Record

        public override void StartFilterRecord()
        {
            // Each call flips the find bar between shown and hidden.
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

        #region RefreshState

        public override void RefreshState()
        {
        }

        #endregion

        protected override void SetActiveRecord(object data)
        {
        }

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

            // A right-click does not select a node by itself, so the clicked node is selected
            // first and the reader context menu acts on that node.
            if (e.Button == MouseButtons.Right)
            {
                this.treeView1.SelectedNode = e.Node;
            }
        }

        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Setting Checked on other nodes inside this handler would raise AfterCheck again;
            // detaching first stops that recursion, and the handler is attached again after the
            // empty catch, so a failure while tagging does not leave it detached.
            treeView1.AfterCheck -= new TreeViewEventHandler(treeView1_AfterCheck);
            try
            {
                // Children always take the new state; ticking also ticks every ancestor, while
                // unticking lets CheckChieldNodeX decide whether each ancestor still has a ticked
                // child.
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
        /// Walks upward from an unticked node: each parent stays ticked only if one of its children
        /// is ticked. Example: under terminal T, readers R1 and R2 are unticked and R3 ticked; the
        /// loop writes false for R1 and R2, reaches R3, breaks with status true, so T stays ticked.
        /// Siblings after the first ticked one are not written in that pass. It then repeats one
        /// level up from T.
        /// </summary>
        private bool CheckChieldNodeX(TreeNode node)
        {
            bool status = node.Checked;
            if (node.Parent != null)
            {
                Terminals tn2;
                foreach (TreeNode _node in node.Parent.Nodes)
                {
                    try
                    {
                        tn2 = (Terminals)_node.Tag;
                        tn2.Data["Checked"] = _node.Checked;
                    }
                    catch
                    {
                    }
                    if (_node.Checked)
                    {
                        status = true;
                        break;
                    }
                }
                node.Parent.Checked = status;
                CheckChieldNodeX(node.Parent);
            }
            return status;
        }

        /// <summary>
        /// A leaf gets only its own row updated; otherwise every descendant gets both its row and
        /// its check box, while the starting node's own row is not written here.
        /// </summary>
        private void CheckChieldNode(TreeNode node, bool _checked)
        {
            Terminals tn2;
            if (node.Nodes.Count == 0)
            {
                tn2 = (Terminals)node.Tag;
                tn2.Data["Checked"] = _checked;
                return;
            }
            foreach (TreeNode _node in node.Nodes)
            {
                tn2 = (Terminals)_node.Tag;
                tn2.Data["Checked"] = _checked;
                _node.Checked = _checked;
                if (_node.Nodes.Count > 0)
                {
                    CheckChieldNode(_node, _checked);
                }
            }
        }

        /// <summary>
        /// Walks from the node up to the root, writing Checked into each row and ticking each check
        /// box; a failed row write is skipped by the empty catch and the walk goes on.
        /// </summary>
        private void CheckParentNode(TreeNode node, bool _checked)
        {
            try
            {
                Terminals tn = (Terminals)node.Tag;
                tn.Data["Checked"] = _checked;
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

        private void btnFind_Click(object sender, EventArgs e)
        {
            // Joins the PermissionNo of every reader row whose Checked is true, e.g. ticked
            // readers with 7 and 12 give "7,12" once the trailing comma is cut; with none ticked
            // it stays empty.
            _PermissionNumbers = "";
            foreach (DataRow rw in _dsReaders.Tables[0].Rows)
            {
                if (rw["Checked"] != DBNull.Value && Convert.ToBoolean(rw["Checked"]))
                {
                    _PermissionNumbers += rw["PermissionNo"].ToString() + ",";
                }
            }
            if (_PermissionNumbers != "")
            {
                _PermissionNumbers = _PermissionNumbers.Substring(0, _PermissionNumbers.Length - 1);
            }
            // Clears the last result before the load starts; LoadRecord then fetches a fresh one.
            _ds = null;
            StartLoadRecord();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Reruns the search with the current ticks.
            this.btnFind_Click(null, null);
        }

        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            // ShowDialog's result is ignored; a cancelled dialog leaves FileName empty, so the
            // checks below skip saving.
            SaveFileDialog sfd = new SaveFileDialog();
            try
            {
                switch (_item.Key)
                {
                    case "1002":
                        rptView.PrintDialog();
                        break;
                    case "1004":
                        sfd.Filter = "Excel File |*.xls";
                        sfd.ShowDialog();
                        if (sfd.FileName != "")
                        {
                            Global.SaveReport(rptView.LocalReport, sfd.FileName, ReportType.Excel);
                        }
                        break;
                    case "1005":
                        sfd.Filter = "PDF File |*.pdf";
                        sfd.ShowDialog();
                        if (sfd.FileName != "")
                        {
                            Global.SaveReport(rptView.LocalReport, sfd.FileName, ReportType.PDF);
                        }
                        break;
                    case "1007":
                        // Keys 1007 and 1008 swap the report definition: Reset clears the viewer,
                        // the new embedded resource is set, then the load runs again with the same
                        // data source name that LoadRecord adds.
                        rptView.Reset();
                        rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.AccessReports.AccessTransactionList.AccessTransactionList.rdlc";
                        this.StartLoadRecord();
                        break;
                    case "1008":
                        rptView.Reset();
                        rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.AccessReports.AccessTransactionList.AccessTransactionListByTerminal.rdlc";
                        this.StartLoadRecord();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void rptView_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // A failed render is left as it is; otherwise the viewer switches to print layout and
            // fits the page width.
            if (e.Exception != null)
                return;

            rptView.Refresh();
            rptView.SetDisplayMode(DisplayMode.PrintLayout);
            rptView.ZoomPercent = 100;
            rptView.ZoomMode = ZoomMode.PageWidth;
        }
    }
}
