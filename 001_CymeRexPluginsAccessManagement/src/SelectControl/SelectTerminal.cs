/*
 * Shows a modal tree picker of access-control locations, terminals, connections and readers
 * fetched from the access-management service, and hands the chosen node's DataRow back through the
 * SelectedRecord event. ShowModal takes the picker mode from its argument, loads locations,
 * readers and connections once, then fetches each location's terminals and builds the tree: root
 * terminals first, then their children recursively through AddTerminal. Every node's Tag holds a
 * Terminals object with the node type and its source row, which the double-click and OK handlers
 * read to decide whether the selection fits the mode. Callers subscribe to SelectedRecord before
 * calling ShowModal, because ShowModal blocks in ShowDialog until the form closes.
 */
using System;
using System.Windows.Forms;
using GarriLio;

namespace CymeRex.Plugins.AccessManagement.SelectControl
{
    public partial class SelectTerminal : GarriLio.DXUI.DXForm, ApplicationManager.Interface.ISelectRecord
    {
        System.Data.DataSet _dsGeneralComport;
        /// <summary>
        /// Holds only the terminals of the location being built; ShowModal reassigns it for each
        /// location and AddTerminal reads it, so a location's recursion must finish before the next
        /// location's terminals are fetched.
        /// </summary>
        System.Data.DataSet _dsTerminals;
        System.Data.DataSet _dsReaders;
        System.Data.DataSet _dsConnections;
        System.Data.DataSet _dsLocations;
        /// <summary>
        /// Picker mode chosen by ShowModal's argument; it decides which levels the tree contains
        /// and which node types the OK button accepts. It keeps the enum's default value when the
        /// argument is null or of another type.
        /// </summary>
        private CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals.NodeType _selectedtype;
        srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        srvcAccessManagement.SecurityHeader _SecurityHeader = new srvcAccessManagement.SecurityHeader();

        public SelectTerminal()
        {
            InitializeComponent();
            // The picker's calls carry the signed-in user's database and id, as the screens' calls do.
            using (ApplicationManager.Controls.DXContainerControl _screen = new ApplicationManager.Controls.DXContainerControl())
            {
                _SecurityHeader.DataBase = _screen.Security.DataBaseName;
                _SecurityHeader.UserId = _screen.Security.UserId;
            }
            _srvAccessManager.SecurityHeaderValue = _SecurityHeader;
        }
        /// <summary>
        /// Raised with the chosen node's DataRow as sender and null EventArgs, just before the form
        /// closes.
        /// </summary>
        public event EventHandler SelectedRecord;
        public void ShowModal(object _nodes)
        {
            if (_nodes != null)
            {
                // The type check is exact, so only a boxed NodeType sets the mode; any other
                // argument is ignored.
                if (_nodes.GetType() == typeof(CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals.NodeType))
                    _selectedtype = (CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals.NodeType)_nodes;

            }
            _dsLocations = _srvAccessManager.GET_ACCESSCONTROL_LOCATIONS(null, null, null, null, 0, 1);
            _dsReaders = _srvAccessManager.GET_ACCESSCONTROL_READERS(null, null, 0, null, null, 1);
            _dsConnections = _srvAccessManager.GET_ACCESSCONTROL_CONNECTIONS(null, null, null, null, 1);
            TreeNode LocationNode;

            foreach (System.Data.DataRow _locationRow in _dsLocations.Tables[0].Rows)
            {
                LocationNode = AddLocationNode(_locationRow, treeView1.Nodes);
                // Terminals are fetched per location, keyed by the location row's LocationId as
                // text.
                _dsTerminals = _srvAccessManager.GET_ACCESSCONTROL_TERMINALS(_locationRow["LocationId"].ToString(), null, null, null, null, null, 1);
                if (_dsTerminals != null)
                {
                    // Root terminals of this location are the rows with a null ParentTerminalId;
                    // their descendants are attached through AddTerminal below.
                    System.Data.DataRow[] _rows = _dsTerminals.Tables[0].Select("ParentTerminalId is null");
                    if (_rows.Length > 0)
                    {
                        foreach (System.Data.DataRow _trow in _rows)
                        {
                            TreeNode _node = AddTerminalNode(_trow, LocationNode.Nodes);
                            // At root level, connection nodes are added in every mode except
                            // Terminal, and no reader nodes are added here; nested terminals in
                            // AddTerminal use their own mode checks.
                            if (_selectedtype != CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals.NodeType.Terminal)
                            {
                                System.Data.DataRow[] _rowsConnection = _dsConnections.Tables[0].Select("TerminalId='" + _trow["TerminalId"].ToString() + "'");
                                if (_rowsConnection.Length > 0)
                                {
                                    foreach (System.Data.DataRow _conrow in _rowsConnection)
                                    {
                                        TreeNode _nodeConn = AddConnectionNode(_conrow, _node.Nodes);
                                    }
                                }
                            }
                            // Children are rows whose ParentTerminalId equals this terminal's
                            // TerminalId; for example, root T1 with rows T2 and T3 naming T1 as
                            // parent gets T2 and T3 as child nodes, and each of those recurses in
                            // turn.
                            System.Data.DataRow[] _childrows = _dsTerminals.Tables[0].Select("ParentTerminalId='" + _trow["TerminalId"].ToString() + "'");
                            if (_childrows.Length > 0)
                            {
                                AddTerminal(_childrows, _node);
                            }

                        }
                    }
                }

            }
            // Expanding first shows the whole hierarchy; ShowDialog then blocks until a handler
            // calls Close or the user dismisses the form.
            treeView1.ExpandAll();
            ShowDialog();
        }

        public void Show(object _nodes)
        {

        }

        /// <summary>
        /// Adds each row as a terminal node under _node and recurses into its children. In
        /// Connection or Reader mode it also hangs the terminal's connections under it, matched by
        /// TerminalId, and in Reader mode each connection's readers, matched by ConnectionId, under
        /// that connection. Recursion stops at terminals that no row names as parent.
        /// </summary>
        private void AddTerminal(System.Data.DataRow[] _rows, TreeNode _node)
        {
            TreeNode _nodeTerm;
            foreach (System.Data.DataRow _row in _rows)
            {
                _nodeTerm = AddTerminalNode(_row, _node.Nodes);
                if (_selectedtype == CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals.NodeType.Connection || _selectedtype == CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals.NodeType.Reader)
                {
                    System.Data.DataRow[] _rowsConnection = _dsConnections.Tables[0].Select("TerminalId='" + _row["TerminalId"].ToString() + "'");
                    if (_rowsConnection.Length > 0)
                    {
                        foreach (System.Data.DataRow _conrow in _rowsConnection)
                        {
                            TreeNode _nodeConn = AddConnectionNode(_conrow, _nodeTerm.Nodes);

                            if (_selectedtype == CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals.NodeType.Reader)
                            {
                                System.Data.DataRow[] _rowsReaders = _dsReaders.Tables[0].Select("ConnectionId='" + _conrow["ConnectionId"].ToString() + "'");
                                if (_rowsReaders.Length > 0)
                                {
                                    AddConnection(_rowsReaders, _nodeConn.Nodes);
                                }
                            }
                        }
                    }
                }


                System.Data.DataRow[] _childrows = _dsTerminals.Tables[0].Select("ParentTerminalId='" + _row["TerminalId"].ToString() + "'");
                if (_childrows.Length > 0)
                {
                    AddTerminal(_childrows, _nodeTerm);
                }
            }
        }

        /// <summary>
        /// Adds one reader node per given row to the collection.
        /// </summary>
        private void AddConnection(System.Data.DataRow[] _rows, TreeNodeCollection _node)
        {
            foreach (System.Data.DataRow _row in _rows)
            {
                AddReaderNode(_row, _node);
            }
        }

        /// <summary>
        /// The four node helpers share one pattern: text from the row's name column, an image index
        /// into ımageList1, a Terminals tag carrying the node type and the row, then append to the
        /// parent collection and return the node so callers can nest under it. Terminal nodes use
        /// index 1, keyed "folder_closed.ico" in the designer.
        /// </summary>
        private TreeNode AddTerminalNode(System.Data.DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode thisNode = new TreeNode();
            thisNode.Text = __row["TerminalName"].ToString();

            CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals _tag = new CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals();
            _tag.Type = CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals.NodeType.Terminal;
            _tag.Data = __row;
            thisNode.ImageIndex = thisNode.SelectedImageIndex = 1;
            thisNode.Tag = _tag;
            _parentNodeCollection.Add(thisNode);
            return thisNode;
        }


        private TreeNode AddReaderNode(System.Data.DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode thisNode = new TreeNode();
            thisNode.Text = __row["ReaderName"].ToString();
            // Index 0 is the image keyed "Files-DLL.ico" in the designer.
            thisNode.ImageIndex = thisNode.SelectedImageIndex = 0;

            CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals _tag = new CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals();
            _tag.Type = CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals.NodeType.Reader;
            _tag.Data = __row;
            thisNode.Tag = _tag;
            _parentNodeCollection.Add(thisNode);
            return thisNode;
        }

        private TreeNode AddConnectionNode(System.Data.DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode thisNode = new TreeNode();
            thisNode.Text = __row["ConnectionName"].ToString();
            // Index 3 is the image keyed "ico_16_systemRelationship.gif" in the designer.
            thisNode.ImageIndex = thisNode.SelectedImageIndex = 3;

            CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals _tag = new CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals();
            _tag.Type = CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals.NodeType.Connection;
            _tag.Data = __row;
            thisNode.Tag = _tag;
            _parentNodeCollection.Add(thisNode);
            return thisNode;
        }

        private TreeNode AddLocationNode(System.Data.DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode thisNode = new TreeNode();
            thisNode.Text = __row["LocationName"].ToString();
            // Locations share index 0 with reader nodes.
            thisNode.ImageIndex = thisNode.SelectedImageIndex = 0;
            CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals _tag = new CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals();
            _tag.Type = CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals.NodeType.Location;
            _tag.Data = __row;
            thisNode.Tag = _tag;
            _parentNodeCollection.Add(thisNode);
            return thisNode;
        }

        /// <summary>
        /// Double-click accepts only Connection nodes, whatever the mode, and does nothing when no
        /// handler is subscribed; the form closes after the event so the selection is delivered
        /// once.
        /// </summary>
        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (SelectedRecord != null)
            {
                // The cast holds because every node in the tree is built by one of the helpers
                // above, each setting a Terminals tag.
                CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals _selectedNode = (CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals)e.Node.Tag;
                if (_selectedNode.Type == CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals.NodeType.Connection)
                {
                    SelectedRecord(_selectedNode.Data, null);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// The OK button accepts by mode: in Connection mode only connection nodes, in Terminal
        /// mode location or terminal nodes. In any other mode, or when the selected node's type
        /// does not match, nothing happens and the dialog stays open.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals _selectedNode = (CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals)treeView1.SelectedNode.Tag;
                if (_selectedtype == CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals.NodeType.Connection)
                {
                    if (_selectedNode.Type == CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals.NodeType.Connection)
                    {
                        SelectedRecord(_selectedNode.Data, null);
                        this.Close();
                    }
                }
                else if (_selectedtype == CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals.NodeType.Terminal)
                {
                    if (_selectedNode.Type == CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals.NodeType.Location)
                    {
                        SelectedRecord(_selectedNode.Data, null);
                        this.Close();
                    }else   if (_selectedNode.Type == CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals.NodeType.Terminal)
                    {
                        SelectedRecord(_selectedNode.Data, null);
                        this.Close();
                    }
                }
            }
        }
    }
}
