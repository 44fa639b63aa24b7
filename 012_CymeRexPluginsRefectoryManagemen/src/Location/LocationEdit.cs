/*
 * Edits one location record and the tree of equipment under it. The tree holds terminals, which
 * can nest, connections under terminals, and readers under connections. Rows come from a web
 * service into four DataSets, and each tree node's Tag is a Terminals object that points at its
 * own DataRow. Selecting a node fills one of four overlapping panels from that row, and leaving a
 * node writes the panel back into the row. Adding, renaming, moving and removing nodes change only
 * these local rows and the tree. On save, UpdateRecord writes the location and then replays each
 * table's pending row changes as service insert, update or delete calls. RefreshState sets the
 * toolbar from State and from the current row's position in the locations table.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace CymeRex.Plugins.RefectoryManagement.Location
{
    [ApplicationManager.Attribute.PluginAttribute("F7102228-70E6-45aa-9452-AF0DE7D1709C", "Bölge Tanımlar ve Görüntüler.", "Bölgeler", false, 0)]
    public partial class LocationEdit : ApplicationManager.Controls.DXContainerControl
    {
        /// <summary>
        /// Tag object for every tree node, pairing the node's kind with the DataRow it edits. The
        /// handlers cast a node's Tag to this type and branch on Type. The node builders in this
        /// class assign only Terminal, Reader and Connection; Location appears only as a
        /// drop-target test in treeView1_DragDrop.
        /// </summary>
        public class Terminals
        {
            public enum NodeType
            {
                Location,
                Terminal,
                Reader,
                Connection
            }
            NodeType _NodeType;

            public NodeType Type
            {
                get { return _NodeType; }
                set { _NodeType = value; }

            }

            DataRow _Data;

            /// <summary>
            /// The node builders and menu handlers store the same DataRow instance that sits in a
            /// DataSet table. Writes made through Data therefore change that table's row and show
            /// up in GetChanges when UpdateTerminal, UpdateConnection or UpdateReader runs.
            /// </summary>
            public DataRow Data
            {
                get { return _Data; }
                set { _Data = value; }
            }

        }

        #region Web Service
        /// <summary>
        /// One proxy for the control's lifetime; the constructor sets its Url and header before any
        /// other member calls it.
        /// </summary>
        srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        /// <summary>
        /// Sent with each service call, carrying the database name and user id taken from Security
        /// in the constructor.
        /// </summary>
        srvcAccessManagement.SecurityHeader _SecurityHeader = new srvcAccessManagement.SecurityHeader();
        #endregion

        public LocationEdit()
        {
            InitializeComponent();
            // Any failure while configuring the proxy is swallowed, so the control still
            // constructs but the steps after the failing one are not done.
            try
            {
                // Appends the proxy class name and ".asmx" to Settings.URL with no separator. A
                // base of "X/" gives "X/AccessManagement.asmx", so the base must already end with
                // whatever separator the service path needs.
                _srvAccessManager.Url = Settings.URL + _srvAccessManager.GetType().Name + ".asmx";
                _SecurityHeader.DataBase = Security.DataBaseName;
                _SecurityHeader.UserId = Security.UserId;
                _srvAccessManager.SecurityHeaderValue = _SecurityHeader;
            }
            catch 
            {
            }
        }

        #region ApplicationManager
        /// <summary>
        /// Empty override, so a language change leaves every label with the text set in
        /// InitializeComponent.
        /// </summary>
        public override void UpdateLanguage(ApplicationManager.Controls.EMLanguage m_language)
        {

        }
        #endregion

        #region Transaction

        #region Initialize
        /// <summary>
        /// Opened from the menu, no list hands the screen a record: the stored sites come from the
        /// service, and FinishInitialize shows the first, or a new one when there is none.
        /// </summary>
        public override void Initialize()
        {
            // When a caller has already set Data, _dsLocations stays null and FinishInitialize
            // returns without touching Data or State.
            if (Data == null)
            {
                _dsLocations = _srvAccessManager.GET_ACCESSCONTROL_LOCATIONS(null, null, null, null, null, null);
            }
        }

        protected override void FinishInitialize()
        {
            // Reached when Initialize skipped the fetch because a record was supplied.
            if (_dsLocations == null)
            {
                return;
            }
            DataTable _table = _dsLocations.Tables[0];
            // With no stored locations, a new detached row of the same table is used, so
            // Data.Table stays available to navigation, RefreshState and StartNewRecord.
            Data = _table.Rows.Count > 0 ? _table.Rows[0] : _table.NewRow();
            // An existing first row opens in browse state. A new row opens in UpdateRecord state,
            // where RefreshState leaves only Save and Delete enabled.
            State = _table.Rows.Count > 0 ? ApplicationManager.Enumerate.LoadControlState.LoadRecord : ApplicationManager.Enumerate.LoadControlState.UpdateRecord;
            StartLoadRecord();
        }
        #endregion

        #region LoadRecord
        /// <summary>
        /// Fills the datasets that FinishLoadRecord reads, so it has to run before
        /// FinishLoadRecord.
        /// </summary>
        public override void LoadRecord()
        {
            try
            {
                // The com-port list is fetched once and kept for every later load of this control.
                if (_dsGeneralComport == null)
                {
                    _dsGeneralComport = _srvAccessManager.GET_GENERAL_COMPORTS();
                }

                // A location not yet saved has no id, so a fixed key is passed in place of a row's
                // LocationId.
                if (Data["LocationId"] == System.DBNull.Value)
                {
                    _dsTerminals = _srvAccessManager.GET_ACCESSCONTROL_TERMINALS("00000000-0000-0000-0000-000000000000", null, null, null, null, null, null);
                }
                else
                {
                    _dsTerminals = _srvAccessManager.GET_ACCESSCONTROL_TERMINALS(Data["LocationId"].ToString(), null, null, null, null, null, null);
                }
                // Readers and connections are requested without a location id. FinishLoadRecord
                // attaches only rows whose ConnectionId or TerminalId matches a node it has built.
                _dsReaders = _srvAccessManager.GET_ACCESSCONTROL_READERS(null, null, 1, null, null, null);
                _dsConnections = _srvAccessManager.GET_ACCESSCONTROL_CONNECTIONS(null, null, null, null, null);
            }
            catch(Exception ex)
            {
                // The message is shown, then the current thread is aborted with a
                // ThreadAbortException, so nothing after this on that thread runs.
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }
        #endregion

        #region StartLoadRecord
        /// <summary>
        /// The tree is cleared before the base load, so a reload rebuilds the nodes instead of
        /// adding a second copy of them.
        /// </summary>
        public override void StartLoadRecord()
        {
            treeView1.Nodes.Clear();
            RefreshState();
            base.StartLoadRecord();
        }

        #endregion

        #region FinishLoadRecord
        /// <summary>
        /// Binds the general tab from Data, then rebuilds the tree from root terminals downward,
        /// using the datasets LoadRecord filled.
        /// </summary>
        protected override void FinishLoadRecord()
        {
            // Bind All Control

            DataRow _Row = Data;

            txtLocationName.Text = _Row["LocationName"].ToString();
            txtGeneralDescription.Text = _Row["Description"].ToString();

            // A Detached row has never been added to the locations table, so it is new. The header
            // then shows the localized add-record text instead of a name.
            if (_Row.RowState == DataRowState.Detached)
            {
                DescriptionText = base.GetControlText(base.Language, "GeneralMessage", "AddRecordMessage", "1002", base.Security.Language);
            }
            else
            {
                DescriptionText = _Row["LocationName"].ToString();
            }

            // A new row with no Active value shows as active.
            if (_Row["Active"] != System.DBNull.Value)
            {
                chkGeneralActive.Checked = Convert.ToBoolean(_Row["Active"]);
            }
            else
            {
                chkGeneralActive.Checked = true;
            }


             // Checked before the tree is rebuilt below, so after the clear in StartLoadRecord the
             // info panel comes to the front. It stays there until a node selection brings another
             // panel forward.
             if (treeView1.Nodes.Count == 0)
             {
                 pnlInfo.BringToFront();
             }
             // DisplayMember and ValueMember are set before DataSource. This lets AfterSelect pick
             // a port by assigning a ComPortId to SelectedValue.
             cboComPort.DisplayMember = "Name";
             cboComPort.ValueMember = "ComPortId";
             cboComPort.DataSource = _dsGeneralComport.Tables[0];
             cboComPort.SelectedIndex = 0;

            // Add Terminal

            if (_dsTerminals != null)
            {
                // Root terminals are those with no parent. Terminals created from the tree's own
                // menu leave ParentTerminalId unset, so they come back here as roots on the next
                // load.
                DataRow[] terminalrows = _dsTerminals.Tables[0].Select("ParentTerminalId is null");

                if (terminalrows.Length > 0)
                {
                    // For each root, its connections are added first, each with its readers, and
                    // then its child terminals through AddTerminal. A root T1 with connection C1
                    // holding reader R1 and a child terminal T2 gives T1 > [C1 > R1, T2].
                    foreach (DataRow row in terminalrows)
                    {
                        TreeNode tn = AddTerminalNode(row, treeView1.Nodes);


                        // Add Connection
                         DataRow[] connectionrows = _dsConnections.Tables[0].Select("TerminalId='" + row["TerminalId"].ToString() + "'");
                         if (connectionrows.Length > 0)
                         {
                             foreach (DataRow crow in connectionrows)
                             {
                                 TreeNode cn = AddConnectionNode(crow, tn.Nodes);

                                 // Add Okuyucu
                                 DataRow[] readersrows = _dsReaders.Tables[0].Select("ConnectionId='" + crow["ConnectionId"].ToString() + "'");
                                 if (readersrows.Length > 0)
                                 {
                                     AddConnection(readersrows, cn.Nodes);
                                 }
                             }
                         }

                        // Add ChiledTerminal
                        DataRow[] tchrows = _dsTerminals.Tables[0].Select("ParentTerminalId='" + row["TerminalId"].ToString() + "'");
                        if (tchrows.Length > 0)
                        {
                            AddTerminal(tchrows, tn);
                        }
                    }
                }
            }

            // Leaves every branch closed after the rebuild.
            treeView1.CollapseAll();
        }

        /// <summary>
        /// Repeats the root loop's steps for each child terminal row and recurses into that row's
        /// own children. A terminal row whose parent chain does not reach a root is never given a
        /// node.
        /// </summary>
        void AddTerminal(DataRow[] _rows,TreeNode _node)
        {
            foreach (DataRow row in _rows)
            {
                TreeNode tn = AddTerminalNode(row, _node.Nodes);

                // Add Connection
                DataRow[] connectionrows = _dsConnections.Tables[0].Select("TerminalId='" + row["TerminalId"].ToString() + "'");
                if (connectionrows.Length > 0)
                {
                    foreach (DataRow crow in connectionrows)
                    {
                        TreeNode cn = AddConnectionNode(crow, tn.Nodes);

                        // Add Okuyucu
                        DataRow[] readersrows = _dsReaders.Tables[0].Select("ConnectionId='" + crow["ConnectionId"].ToString() + "'");
                        if (readersrows.Length > 0)
                        {
                            AddConnection(readersrows, cn.Nodes);
                        }
                    }   
                }

                // Add ChiledTerminal
                DataRow[] tchrows = _dsTerminals.Tables[0].Select("ParentTerminalId='" + row["TerminalId"].ToString() + "'");
                if (tchrows.Length > 0)
                {
                    AddTerminal(tchrows, tn);
                }
            }
        }

        /// <summary>
        /// Adds one reader node per row to the given collection, which is a connection node's
        /// Nodes.
        /// </summary>
        void AddConnection(DataRow[] _rows, TreeNodeCollection _node)
        {
            foreach (DataRow row in _rows)
            {
                AddReaderNode(row, _node);
            }
        }

        /// <summary>
        /// Image 1 is "folder_closed.ico" in ımageList1. BeforeExpand and BeforeCollapse switch
        /// this icon for terminal nodes.
        /// </summary>
        TreeNode AddTerminalNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode tn = new TreeNode();
            tn.Text = __row["TerminalName"].ToString();
            // Right-clicking a terminal offers adding a child terminal, deleting, renaming and
            // adding a connection.
            tn.ContextMenuStrip = mnuSelectTerminal;
            Terminals ht = new Terminals();
            ht.Type = Terminals.NodeType.Terminal;
            ht.Data = __row;
            tn.ImageIndex = tn.SelectedImageIndex = 1;
            tn.Tag = ht;
            _parentNodeCollection.Add(tn);
            return tn;
        }

        TreeNode AddReaderNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode tn = new TreeNode();
            tn.Text = __row["ReaderName"].ToString();
            tn.ContextMenuStrip = mnuReader;
            // Image 0 is "Files-DLL.ico". Reader nodes get the delete/rename menu.
            tn.ImageIndex = tn.SelectedImageIndex = 0;
            Terminals ht = new Terminals();
            ht.Type = Terminals.NodeType.Reader;
            ht.Data = __row;
            tn.Tag = ht;
            _parentNodeCollection.Add(tn);
            return tn;
        }

        TreeNode AddConnectionNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode tn = new TreeNode();
            tn.Text = __row["ConnectionName"].ToString();
            tn.ContextMenuStrip = mnuConnection;
            // Image 3 is the relationship icon. Connection nodes get the menu that adds readers
            // and deletes.
            tn.ImageIndex = tn.SelectedImageIndex = 3;
            Terminals ht = new Terminals();
            ht.Type = Terminals.NodeType.Connection;
            ht.Data = __row;
            tn.Tag = ht;
            _parentNodeCollection.Add(tn);
            return tn;
        }

        #endregion

        #region StartNewRecord
        /// <summary>
        /// Refused without write permission. Otherwise a new detached row from the same table
        /// becomes Data, with Active preset to true, and the editor switches to UpdateRecord state.
        /// </summary>
        public override void StartNewRecord()
        {
            if (!Security.IsWrite)
            {
                System.Windows.Forms.MessageBox.Show("Yeni Kayıt Ekleme Yetkiniz Yok!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Needs a current Data row, since the new row is taken from Data's table.
            Data = Data.Table.NewRow();
            Data["Active"] = true;
            State = ApplicationManager.Enumerate.LoadControlState.UpdateRecord;
            RefreshState();
            StartLoadRecord();
        }
        #endregion

        #region DeleteRecord
        /// <summary>
        /// A row without LocationId has never been stored, so no service call is made for it.
        /// </summary>
        public override void DeleteRecord()
        {
            try
            {
                if (Data["LocationId"]!=System.DBNull.Value)
                {
                    _srvAccessManager.DELETE_ACCESSCONTROL_LOCATIONS(Data["LocationId"].ToString(), Security.UserId, null);
                }
            }
            catch(Exception ex)
            {
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }
        #endregion

        #region StartDeleteRecord
        /// <summary>
        /// Refused without delete permission. Only rows already in the table ask for confirmation;
        /// a new detached row goes straight to deletion.
        /// </summary>
        public override void StartDeleteRecord()
        {
            if (!Security.IsDelete)
            {
                System.Windows.Forms.MessageBox.Show(GetControlText(Language, "GeneralMessage", "DeleteMessage", "1003", Security.Language), GetControlText(Language, "GeneralMessage", "DeleteMessage", "1001", Security.Language), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (Data.RowState != DataRowState.Detached)
            {
                if (DialogResult.No == System.Windows.Forms.MessageBox.Show(Data["LocationName"].ToString() + GetControlText(Language, "GeneralMessage", "DeleteMessage", "1002", Security.Language), GetControlText(Language, "GeneralMessage", "DeleteMessage", "1001", Security.Language), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }
            }
            // DeleteRecord state makes RefreshState disable every toolbar button while the
            // deletion runs.
            State = ApplicationManager.Enumerate.LoadControlState.DeleteRecord;
            RefreshState();
            base.StartDeleteRecord();
        }

        /// <summary>
        /// Picks the row to show after the deletion, then removes the deleted row from the table.
        /// With rows [A,B,C], deleting B (index 1) shows A, and deleting A (index 0) shows B.
        /// Deleting a sole row shows a new detached row. A detached current row is replaced by the
        /// last row, or by a new row when the table is empty.
        /// </summary>
        protected override void FinishDeleteRecord()
        {
            DataRow _RecordNavigationRow = Data;

            if (Data.Table.Rows.IndexOf(Data) > 0)
            {
                _RecordNavigationRow = Data.Table.Rows[Data.Table.Rows.IndexOf(Data) - 1];
                Data.Delete();
            }
            else if (Data.Table.Rows.IndexOf(Data) == 0)
            {
                if (Data.Table.Rows.Count > 1)
                {
                    _RecordNavigationRow = Data.Table.Rows[Data.Table.Rows.IndexOf(Data) + 1];
                    Data.Delete();
                }
                else
                {
                    _RecordNavigationRow = Data.Table.NewRow();
                    Data.Delete();
                }
            }
            else if (Data.Table.Rows.IndexOf(Data) == -1)
            {
                if (Data.RowState == DataRowState.Detached)
                {
                    if (Data.Table.Rows.Count > 0)
                    {
                        _RecordNavigationRow = Data.Table.Rows[Data.Table.Rows.Count - 1];
                        Data.Delete();
                    }
                    else
                    {
                        _RecordNavigationRow = Data.Table.NewRow();
                        Data.Delete();
                    }
                }
                else
                {
                    // A row that is not in the table but is not Detached is left alone, and a
                    // fresh detached row is shown.
                    _RecordNavigationRow = Data.Table.NewRow();
                }
            }


            Data = _RecordNavigationRow;
            // AcceptChanges commits the Delete, so the row leaves Rows and later IndexOf and Count
            // checks see only the remaining locations. Any other pending change in this table is
            // committed too.
            Data.Table.AcceptChanges();

            // Hides the connection, reader and terminal panels; pnlInfo keeps its visibility.
            pnlConnections.Visible = pnlReader.Visible = pnlTerminal.Visible = false;
            State = ApplicationManager.Enumerate.LoadControlState.LoadRecord;
            StartLoadRecord();
            RefreshState();
        }
        #endregion

        #region UpdateRecord


        /// <summary>
        /// Stores the location first, then terminals, connections and readers, in that order. Each
        /// connection row names a TerminalId, and each reader names a ConnectionId.
        /// </summary>
        public override void UpdateRecord()
        {
            DataRow row = Data;

            try
            {
                // Detached means the row was never added to the table, so it is inserted. An
                // Unchanged row skips both calls, but its terminals, connections and readers are
                // still saved.
                if (row.RowState == DataRowState.Detached)
                {
                    // The id returned by the insert is written into the row, and UpdateTerminal
                    // then receives it as LocationId.
                    row["LocationId"] = _srvAccessManager.SET_ACCESSCONTROL_LOCATIONS(row["LocationName"].ToString(), row["Description"].ToString(), Security.UserId, Convert.ToBoolean(row["Active"]), null);
                }
                else if (row.RowState == DataRowState.Modified)
                {
                    _srvAccessManager.UPDATE_ACCESSCONTROL_LOCATIONS(row["LocationId"].ToString(), row["LocationName"].ToString(), row["Description"].ToString(), Security.UserId, Convert.ToBoolean(row["Active"]), null);
                }

                UpdateTerminal(row["LocationId"].ToString());
                UpdateConnection();
                UpdateReader();
            }
            catch (System.Exception ex)
            {
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        /// <summary>
        /// Checks that the name is not blank and copies the general tab into Data. It then flushes
        /// the selected node's panel into that node's row. The save starts only if the flush raised
        /// no error. Errors from the name check are shown and stop the save.
        /// </summary>
        public override void StartUpdateRecord()
        {
            try
            {
                DataRow row = Data;

                if (txtLocationName.Text.Trim() == "")
                {
                    throw (new Exception(GetControlText(Language, this.GetType().Assembly.ManifestModule.Name, "CheckData", "1023", Security.Language)));
                }

                // For a row already in the table, these assignments make it Modified, which
                // selects the update branch in UpdateRecord.
                row["LocationName"] = txtLocationName.Text;
                row["Description"] = txtGeneralDescription.Text;
                row["Active"] = chkGeneralActive.Checked;

                // Calls the BeforeSelect handler directly. That handler reads
                // treeView1.SelectedNode rather than e.Node, so the panel the user is editing is
                // written and validated even though the selection is not changing.
                treeView1_BeforeSelect(treeView1, new TreeViewCancelEventArgs(treeView1.SelectedNode, false, TreeViewAction.ByMouse));

                // _treeerror is set by that handler when a reader field fails its check. The save
                // is then skipped and the error has already been shown.
                if (!_treeerror)
                {
                    base.StartUpdateRecord();
                }
            }
            catch (System.Exception ex)
            {
                ErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Runs after a successful save: a new row joins the locations table only now, and the
        /// matching message is shown.
        /// </summary>
        protected override void FinishUpdateRecord()
        {

            DataRow row = Data;

            if (row.RowState == DataRowState.Detached)
            {
                row.Table.Rows.Add(row);
                System.Windows.Forms.MessageBox.Show(GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1000", Security.Language), GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1001", Security.Language), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(GetControlText(Language, "GeneralMessage", "UpdateRecordMessage", "1000", Security.Language), GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1001", Security.Language), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // ModifiedDate takes local time. AcceptChanges then makes the row Unchanged, so a
            // later save calls the update only after further edits.
            row["ModifiedDate"] = DateTime.Now;
            row.AcceptChanges();
            row.Table.AcceptChanges();
            DescriptionText = row["LocationName"].ToString();
            // After marking the saved row active, the control disposes itself.
            SetActiveRecord(row);

            this.Dispose();
        }

        /// <summary>
        /// GetChanges returns a copy of the changed rows, or null when none exist. Each copied
        /// row's state selects insert, update or delete. TerminalId was generated locally when the
        /// node was added, so the insert sends that id.
        /// </summary>
        public void UpdateTerminal(string LocationId)
        {

            DataTable _tgroupChanges = _dsTerminals.Tables[0].GetChanges();
            if (_tgroupChanges != null)
            {
                foreach (DataRow chiledrow in _tgroupChanges.Rows)
                {
                    if (chiledrow.RowState == DataRowState.Added)
                    {
                        // The (bool) cast needs Active to hold a value. The menu handlers that add
                        // terminals preset Active to true.
                        _srvAccessManager.SET_ACCESSCONTROL_TERMINALS(LocationId, chiledrow["TerminalId"].ToString(), chiledrow["ParentTerminalId"].ToString(), chiledrow["TerminalName"].ToString(), chiledrow["Description"].ToString(), Security.UserId, (bool)chiledrow["Active"], null);
                    }
                    else if (chiledrow.RowState == DataRowState.Modified)
                    {
                        _srvAccessManager.UPDATE_ACCESSCONTROL_TERMINALS(LocationId, chiledrow["TerminalId"].ToString(), chiledrow["ParentTerminalId"].ToString(), chiledrow["TerminalName"].ToString(), chiledrow["Description"].ToString(), Security.UserId, (bool)chiledrow["Active"], null);
                    }
                    else if (chiledrow.RowState == DataRowState.Deleted)
                    {
                        // Values of a Deleted row cannot be read, so the delete is undone long
                        // enough to read TerminalId and then reapplied on the copy.
                        chiledrow.RejectChanges();
                        _srvAccessManager.DELETE_ACCESSCONTROL_TERMINALS(chiledrow["TerminalId"].ToString(), Security.UserId, null);
                        chiledrow.Delete();
                    }
                }
            }
        }



        /// <summary>
        /// Same state-driven replay as UpdateTerminal, applied to the readers table. Online,
        /// MainReader, KeyPad, AntiPassBack and RoleTime go through Convert.ToInt16. Direction and
        /// TimeOut are cast straight to int, so those columns have to hold Int32 values.
        /// </summary>
        public void UpdateReader()
        {
            DataTable _tChanges = _dsReaders.Tables[0].GetChanges();
            if (_tChanges != null)
            {
                foreach (DataRow readerrow in _tChanges.Rows)
                {
                    if (readerrow.RowState == DataRowState.Added)
                    {
                        readerrow["ReaderId"] = _srvAccessManager.SET_ACCESSCONTROL_READER(readerrow["ReaderName"].ToString(), readerrow["ConnectionId"].ToString(), readerrow["IdentityNumber"].ToString(), 1, Convert.ToInt16(readerrow["Online"]), (int)readerrow["Direction"], (int)readerrow["TimeOut"], Convert.ToInt16(readerrow["MainReader"]), Convert.ToInt16(readerrow["KeyPad"]), Convert.ToInt16(readerrow["AntiPassBack"]), Convert.ToInt16(readerrow["RoleTime"]), false, 0, readerrow["Description"].ToString(), readerrow["CreatedUserId"].ToString(), (bool)readerrow["Active"], readerrow["Arg_1"].ToString(), readerrow["Arg_2"].ToString(), readerrow["Arg_3"].ToString(), null);
                    }
                    else if (readerrow.RowState == DataRowState.Modified)
                    {
                        _srvAccessManager.UPDATE_ACCESSCONTROL_READER(readerrow["ReaderId"].ToString(), readerrow["ConnectionId"].ToString(), readerrow["ReaderName"].ToString(), readerrow["IdentityNumber"].ToString(), 1, Convert.ToInt16(readerrow["Online"]), (int)readerrow["Direction"], (int)readerrow["TimeOut"], Convert.ToInt16(readerrow["MainReader"]), Convert.ToInt16(readerrow["KeyPad"]), Convert.ToInt16(readerrow["AntiPassBack"]), Convert.ToInt16(readerrow["RoleTime"]), false, 0, readerrow["Description"].ToString(), readerrow["CreatedUserId"].ToString(), (bool)readerrow["Active"], readerrow["Arg_1"].ToString(), readerrow["Arg_2"].ToString(), readerrow["Arg_3"].ToString(), null);
                    }
                    else if (readerrow.RowState == DataRowState.Deleted)
                    {
                        // Restores the deleted copy so ReaderId and CreatedUserId can be read for
                        // the delete call.
                        readerrow.RejectChanges();
                        _srvAccessManager.DELETE_ACCESSCONTROL_READER(readerrow["ReaderId"].ToString(), readerrow["CreatedUserId"].ToString(), null);
                        readerrow.Delete();
                    }
                }
            }
        }

        /// <summary>
        /// Same state-driven replay for connections. ConnectionId was generated locally when the
        /// node was added, so inserts and updates both send that id.
        /// </summary>
        public void UpdateConnection()
        {
            DataTable _tConnChanges = _dsConnections.Tables[0].GetChanges();
            if (_tConnChanges != null)
            {
                foreach (DataRow connectionrow in _tConnChanges.Rows)
                {
                    if (connectionrow.RowState == DataRowState.Added)
                    {
                        _srvAccessManager.SET_ACCESSCONTROL_CONNECTIONS(connectionrow["ConnectionId"].ToString(), connectionrow["TerminalId"].ToString(), (int)connectionrow["Protocol"], connectionrow["ComPortId"].ToString(), connectionrow["TCP/IP"].ToString(), (int)connectionrow["TCPIpPort"], connectionrow["ConnectionName"].ToString(), connectionrow["Description"].ToString(), Security.UserId, (bool)connectionrow["Active"], null);
                    }
                    else if (connectionrow.RowState == DataRowState.Modified)
                    {
                        _srvAccessManager.UPDATE_ACCESSCONTROL_CONNECTIONS(connectionrow["ConnectionId"].ToString(), connectionrow["TerminalId"].ToString(), (int)connectionrow["Protocol"], connectionrow["ComPortId"].ToString(), connectionrow["TCP/IP"].ToString(), (int)connectionrow["TCPIpPort"], connectionrow["ConnectionName"].ToString(), connectionrow["Description"].ToString(), Security.UserId, (bool)connectionrow["Active"], null);
                    }
                    else if (connectionrow.RowState == DataRowState.Deleted)
                    {
                        // Restores the deleted copy so ConnectionId can be read, then deletes it
                        // again.
                        connectionrow.RejectChanges();
                        _srvAccessManager.DELETE_ACCESSCONTROL_CONNECTIONS(connectionrow["ConnectionId"].ToString(), Security.UserId, null);
                        connectionrow.Delete();
                    }
                }
            }
        }

        #endregion

        #region StartNextRecord
        /// <summary>
        /// Moves only when a row follows the current one. With 3 rows at index 2, 2 + 1 &lt; 3
        /// fails and nothing happens.
        /// </summary>
        public override void StartNextRecord()
        {
            DataRow Row = Data;
            int Index = Row.Table.Rows.IndexOf(Row);
            if (Index + 1 < Row.Table.Rows.Count)
            {
                Row = Row.Table.Rows[Index + 1];
                Data = Row;
                RefreshState();
                StartLoadRecord();
                base.StartNextRecord();
            }
        }
        #endregion

        #region StartPreviousRecord
        /// <summary>
        /// Moves back only when the current index is above 0.
        /// </summary>
        public override void StartPreviousRecord()
        {
            DataRow Row = Data;
            int Index = Row.Table.Rows.IndexOf(Row);
            if (Index - 1 >= 0)
            {
                Row = Row.Table.Rows[Index - 1];
                Data = Row;
                StartLoadRecord();
                RefreshState();
                base.StartPreviousRecord();
            }
            base.StartPreviousRecord();
        }
        #endregion

        #region StartFirstRecord
        /// <summary>
        /// Rows[0] is read without a count check. RefreshState enables First only when the current
        /// index is above 0, so the table has rows whenever the toolbar button can reach this.
        /// </summary>
        public override void StartFirstRecord()
        {
            DataRow _Row = Data;
            _Row = _Row.Table.Rows[0];
            Data = _Row;
            StartLoadRecord();
            RefreshState();
            base.StartFirstRecord();
        }
        #endregion

        #region StartLastRecord
        /// <summary>
        /// Last is enabled only when the current index is below Count - 1, so the table is
        /// non-empty whenever the toolbar button reaches this.
        /// </summary>
        public override void StartLastRecord()
        {
            DataRow _Row = Data;
            _Row = _Row.Table.Rows[_Row.Table.Rows.Count - 1];
            Data = _Row;
            StartLoadRecord();
            RefreshState();
            base.StartLastRecord();
        }
        #endregion
        #region RefreshState

        /// <summary>
        /// Sets toolbar flags from State and pushes them with SetToolBarSetting. Any other state
        /// leaves the toolbar as it is.
        /// </summary>
        public override void RefreshState()
        {
            switch (State)
            {
                case (ApplicationManager.Enumerate.LoadControlState.LoadRecord):
                    {
                        Toolbarsettings.NewButton = true;

                        // Next and Last set in this block are overwritten by the position test
                        // below. Only Save, Copy and Delete keep the value decided here.
                        if (Data.Table.Rows.Count > 0)
                        {
                            Toolbarsettings.SaveButton = true;
                            Toolbarsettings.NextButton = true;
                            Toolbarsettings.LastButton = true;
                            Toolbarsettings.CopyButton = true;
                            Toolbarsettings.DeleteButton = true;
                        }
                        else
                        {
                            Toolbarsettings.SaveButton = false;
                            Toolbarsettings.NextButton = false;
                            Toolbarsettings.LastButton = false;
                            Toolbarsettings.CopyButton = false;
                            Toolbarsettings.DeleteButton = false;
                        }
                        
                        // A detached new row has index -1, so First and Previous stay off for it.
                        if (Data.Table.Rows.IndexOf(Data) > 0)
                        {
                            Toolbarsettings.FirstButton = true;
                            Toolbarsettings.PreviousButton = true;
                        }
                        else
                        {
                            Toolbarsettings.FirstButton = false;
                            Toolbarsettings.PreviousButton = false;
                        }
                        // With 3 rows at index 0, Next and Last turn on. A detached row (-1) turns
                        // them on whenever the table holds any row.
                        if (Data.Table.Rows.IndexOf(Data) < Data.Table.Rows.Count - 1)
                        {
                            Toolbarsettings.NextButton = true;
                            Toolbarsettings.LastButton = true;
                        }
                        else
                        {
                            Toolbarsettings.NextButton = false;
                            Toolbarsettings.LastButton = false;
                        }

                        Toolbarsettings.SetToolBarSetting();
                        break;
                    }
                // While a record is being edited, only Save and Delete stay usable.
                case (ApplicationManager.Enumerate.LoadControlState.UpdateRecord):
                    {
                        Toolbarsettings.DisableAllButton();
                        Toolbarsettings.SaveButton = true;
                        Toolbarsettings.DeleteButton = true;
                        Toolbarsettings.SetToolBarSetting();
                        break;
                    }
                case (ApplicationManager.Enumerate.LoadControlState.DeleteRecord):
                    {
                        Toolbarsettings.DisableAllButton();
                        Toolbarsettings.SetToolBarSetting();
                        break;
                    }
            }
        }

        #endregion
        #endregion

        #region MenuEvnets
        /// <summary>
        /// Right-clicking selects the node, so the context-menu handlers that act on SelectedNode
        /// act on the clicked node. The selection change also flushes the previous node's panel
        /// through BeforeSelect.
        /// </summary>
        void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                treeView1.SelectedNode = e.Node;
            }

        }

        /// <summary>
        /// F2 starts an in-place rename. The tree has LabelEdit on, and AfterLabelEdit writes the
        /// new name into the row.
        /// </summary>
        void treeView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                if (treeView1.SelectedNode != null)
                {
                    treeView1.SelectedNode.BeginEdit();
                }
            }
        }

        /// <summary>
        /// Brings the panel for the node's type to the front and fills it from the node's row. Any
        /// exception is swallowed, so a failing assignment leaves the rest of that panel unfilled.
        /// </summary>
        void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (e.Node.Tag != null)
                {
                    Terminals _t = (Terminals)e.Node.Tag;

                    if (_t.Type == Terminals.NodeType.Terminal)
                    {
                        pnlTerminal.BringToFront();
                        // Setting the text fires txtTerminalName_TextChanged, which writes the
                        // same name back into the newly selected node's text.
                        txtTerminalName.Text = _t.Data["TerminalName"].ToString();
                        txtTerminalDescription.Text = _t.Data["Description"].ToString();

                        if (_t.Data["Active"] != System.DBNull.Value)
                        {
                            chkTerminalActive.Checked = Convert.ToBoolean(_t.Data["Active"]);
                        }
                        else
                        {
                            chkTerminalActive.Checked = false;
                        }
                    }
                    else if (_t.Type == Terminals.NodeType.Reader)
                    {
                        pnlReader.BringToFront();
                        DataRow _row = _t.Data;

                        txtGroupName.Text = _row["ReaderName"].ToString();
                        
                        txtTimeOut.Text = _row["TimeOut"].ToString(); 

                        // MainReader, KeyPad, AntiPassBack, RoleTime and Arg_1 are stored as the
                        // combo index itself, with DBNull shown as index 0.
                        cboMainReader.SelectedIndex = _row["MainReader"] == System.DBNull.Value ? 0 : Convert.ToInt32(_row["MainReader"]);
                        cboKeyPad.SelectedIndex = _row["KeyPad"] == System.DBNull.Value ? 0 : Convert.ToInt32(_row["KeyPad"]);
                        cboAntiPassBack.SelectedIndex = _row["AntiPassBack"] == System.DBNull.Value ? 0 : Convert.ToInt32(_row["AntiPassBack"]);
                        // Online and Direction are stored 1-based. A stored 2 selects index 1, and
                        // DBNull selects -1, meaning no item.
                        cboOnline.SelectedIndex = _row["Online"] == System.DBNull.Value ? -1 : Convert.ToInt32(_row["Online"]) - 1;
                        cboDirection.SelectedIndex = _row["Direction"] == System.DBNull.Value ? -1 : Convert.ToInt32(_row["Direction"]) - 1;
                        mrcboRoleTime.SelectedIndex = _row["RoleTime"] == System.DBNull.Value ? 0 : Convert.ToInt32(_row["RoleTime"]);
                        cboParametre.SelectedIndex = _row["Arg_1"] == System.DBNull.Value ? 0 : Convert.ToInt32(_row["Arg_1"]);

                        try
                        {
                            // DBNull shows index 1. A stored value outside the three items, such
                            // as 5, throws, and the catch falls back to index 0.
                            cboVersion.SelectedIndex = _row["Arg_2"] == System.DBNull.Value ? 1 : Convert.ToInt32(_row["Arg_2"]);
                        }
                        catch
                        {
                            cboVersion.SelectedIndex = 0;
                        }

                        txtIdentityNumber.Text = _row["IdentityNumber"].ToString();
                        txtDescription.Text = _row["Description"].ToString();

                        if (_row["Active"] != System.DBNull.Value)
                        {
                            chkActive.Checked = Convert.ToBoolean(_row["Active"]);
                        }
                        else
                        {
                            chkActive.Checked = false;
                        }
                        
                    }
                    else if (_t.Type == Terminals.NodeType.Connection)
                    {
                        pnlConnections.BringToFront();

                        txtConnectionName.Text = _t.Data["ConnectionName"].ToString();
                        txtCnnDescription.Text = _t.Data["Description"].ToString();
                        // Protocol is stored 1-based. Changing the index fires
                        // cboProtocol_SelectedIndexChanged, which shows the serial or the IP
                        // sub-panel.
                        cboProtocol.SelectedIndex = _t.Data["Protocol"] == System.DBNull.Value ? -1 : Convert.ToInt32(_t.Data["Protocol"]) - 1;
                        // Matched against the ComPortId values bound in FinishLoadRecord.
                        cboComPort.SelectedValue = _t.Data["ComPortId"].ToString();
                        txtTCPIP.Text = _t.Data["TCP/IP"].ToString();
                        txtTcpIpPort.Text = _t.Data["TCPIpPort"].ToString();

                        if (_t.Data["Active"] != System.DBNull.Value)
                        {
                            checkBox1.Checked = Convert.ToBoolean(_t.Data["Active"]);
                        }
                        else
                        {
                            checkBox1.Checked = false;
                        }
                
                    }
                }
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Writes the panel of the node being left, read from treeView1.SelectedNode, back into its
        /// row and checks required reader fields. Any exception cancels the selection change, shows
        /// the message and sets _treeerror. StartUpdateRecord also calls this directly.
        /// </summary>
        void treeView1_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {

            // Cleared on every call, so _treeerror reflects only the most recent flush.
            _treeerror = false;
            try
            {
                if (treeView1.SelectedNode != null && treeView1.SelectedNode.Tag != null)
                {
                    Terminals _t = (Terminals)treeView1.SelectedNode.Tag;


                    if (_t.Type == Terminals.NodeType.Terminal)
                    {
                        _t.Data["TerminalName"] = txtTerminalName.Text;
                        _t.Data["Description"] = txtTerminalDescription.Text;
                        _t.Data["Active"] = chkTerminalActive.Checked;
                    }
                    else if (_t.Type == Terminals.NodeType.Reader)
                    {
                        // The name is written before the checks below. A failed check still leaves
                        // the new name in the row.
                        _t.Data["ReaderName"] = txtGroupName.Text;

                        if (txtIdentityNumber.Text.Trim() == "")
                        {
                            throw (new Exception("Tanıtıcı Numara Boş Girilemez!"));
                        }

                        _t.Data["IdentityNumber"] = txtIdentityNumber.Text;

                        if (cboOnline.SelectedIndex == -1)
                        {
                            throw (new Exception("Çalışma Tipi Boş Girilemez!"));
                        }
                        // Stored 1-based: combo index 0 is saved as 1, matching the minus-one
                        // mapping in AfterSelect.
                        _t.Data["Online"] = cboOnline.SelectedIndex + 1;

                        if (cboDirection.SelectedIndex == -1)
                        {
                            throw (new Exception("Yön Boş Girilemez!"));
                        }
                        _t.Data["Direction"] = cboDirection.SelectedIndex + 1;

                        if (txtTimeOut.Text.Trim() == "")
                        {
                            throw (new Exception("Zaman Aşımı Boş Girilemez!"));
                        }

                        // Stored as raw combo indices. A combo with no selection stores -1.
                        _t.Data["KeyPad"] = cboKeyPad.SelectedIndex;
                        _t.Data["MainReader"] = cboMainReader.SelectedIndex;
                        _t.Data["RoleTime"] = mrcboRoleTime.SelectedIndex;
                        _t.Data["AntiPassBack"] = cboAntiPassBack.SelectedIndex;

                        // The text is stored as typed. UpdateReader casts TimeOut to int, and if
                        // the column is numeric, text that does not convert throws here and lands
                        // in the catch.
                        _t.Data["TimeOut"] = txtTimeOut.Text;
                        _t.Data["Description"] = txtDescription.Text;
                        _t.Data["CreatedUserId"] = Security.UserId;

                        _t.Data["Active"] = chkActive.Checked;

                        _t.Data["Arg_1"] = cboParametre.SelectedIndex;
                        _t.Data["Arg_2"] = cboVersion.SelectedIndex;
                        _t.Data.EndEdit();
                    }
                    else if (_t.Type == Terminals.NodeType.Connection)
                    {
                        // With no protocol selected this stores 0, which AfterSelect later shows
                        // as index -1.
                        _t.Data["Protocol"] = cboProtocol.SelectedIndex + 1;
                        _t.Data["ComPortId"] = cboComPort.SelectedValue;
                        _t.Data["TCP/IP"] = txtTCPIP.Text;

                        if (txtTcpIpPort.Text.Trim() == "")
                        {
                            // An empty port is replaced by 1000 in the textbox itself before being
                            // stored. New connections start at 1001 from
                            // mnuToolStripConnection_Click.
                            txtTcpIpPort.Text = "1000";
                        }

                        _t.Data["TCPIpPort"] = txtTcpIpPort.Text;
                        _t.Data["ConnectionName"] = txtConnectionName.Text;
                        _t.Data["Description"] = txtCnnDescription.Text;

                        _t.Data["Active"] = checkBox1.Checked;
                    }
                }
            }
            catch (Exception ez)
            {
                _treeerror = true;
                e.Cancel = true;
                base.ErrorMessage(ez.Message);
            }
        }

        /// <summary>
        /// Selects the node under the pointer while dragging. Each change runs BeforeSelect on the
        /// previous node, and a failed reader check cancels that selection.
        /// </summary>
        void treeView1_DragOver(object sender, DragEventArgs e)
        {
            Point mousePosition = treeView1.PointToClient(new Point(e.X, e.Y));
            treeView1.SelectedNode = treeView1.GetNodeAt(mousePosition);
        }

        void treeView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
        }

        private void treeView1_NodeMouseHover(object sender, TreeNodeMouseHoverEventArgs e)
        {

        }

        /// <summary>
        /// Re-parents a dragged node and updates the link column in its row. Allowed moves are a
        /// connection to a terminal, a terminal to a terminal or Location node, and a reader to a
        /// connection; any other pairing returns unchanged. Dropping onto the node itself, onto one
        /// of its descendants, or onto empty space moves a dragged terminal to the root.
        /// </summary>
        void treeView1_DragDrop(object sender, DragEventArgs e)
        {
            Point mousePosition = treeView1.PointToClient(new Point(e.X, e.Y));
            TreeNode dropNode = treeView1.GetNodeAt(mousePosition);
            TreeNode otherNode = (TreeNode)e.Data.GetData(typeof(TreeNode));

            // ContainsNode returns true for a null drop target, so a drop on empty space takes the
            // else branch. Dragging T1 onto grandchild T3 walks T3 to T2 to T1 and also lands
            // there.
            if (!otherNode.Equals(dropNode) & !ContainsNode(otherNode, dropNode))
            {
                if (e.Effect == DragDropEffects.Move)
                {
                    // Each node built in this class carries a Tag.
                    if (dropNode.Tag != null)
                    {
                        Terminals _Target = (Terminals)dropNode.Tag;
                        Terminals _Source = (Terminals)otherNode.Tag;

                        if (_Source.Type == Terminals.NodeType.Connection)
                        {
                            if (_Target.Type == Terminals.NodeType.Terminal)
                            {
                                ((Terminals)otherNode.Tag).Data["TerminalId"] = _Target.Data["TerminalId"].ToString();
                            }
                            else
                            {
                                return;
                            }
                        }
                        else if (_Source.Type == Terminals.NodeType.Terminal)
                        {
                            if (_Target.Type == Terminals.NodeType.Terminal)
                            {
                                ((Terminals)otherNode.Tag).Data["ParentTerminalId"] = _Target.Data["TerminalId"].ToString();
                                ((Terminals)otherNode.Tag).Data["LocationId"] = _Target.Data["LocationId"].ToString();
                            }
                            else if (_Target.Type ==  Terminals.NodeType.Location)
                            {
                                ((Terminals)otherNode.Tag).Data["ParanetTerminalId"] = System.DBNull.Value;
                                ((Terminals)otherNode.Tag).Data["LocationId"] = _Target.Data["LocationId"].ToString();
                            }
                            else
                            {
                                return;
                            }
                        }
                        else if (_Source.Type == Terminals.NodeType.Reader)
                        {
                            if (_Target.Type == Terminals.NodeType.Connection)
                            {
                                ((Terminals)otherNode.Tag).Data["ConnectionId"] = _Target.Data["ConnectionId"].ToString();
                            }
                            else
                            {
                                return;
                            }
                        }

                        // Removing and re-adding moves the node together with its subtree.
                        // Selecting it then flushes the previously selected node through
                        // BeforeSelect.
                        otherNode.Remove();
                        dropNode.Nodes.Add(otherNode);
                        treeView1.SelectedNode = otherNode;
                    }
                }
                else if (e.Effect == DragDropEffects.Copy)
                {
                    // Adds only a cloned tree node. No row is added to any table, so UpdateRecord
                    // sends nothing for the copy.
                    dropNode.Nodes.Add((TreeNode)otherNode.Clone());
                }

                // Opens the drop target so the moved or copied node is visible.
                dropNode.Expand();
            }
            else
            {
               // Only terminals are moved to the root. Other node types dropped this way stay
               // where they are.
               if( ((Terminals)otherNode.Tag).Type == Terminals.NodeType.Terminal)
               {
                   otherNode.Remove();
                   ((Terminals)otherNode.Tag).Data["ParentTerminalId"] = System.DBNull.Value;
                   treeView1.Nodes.Add(otherNode);
                   treeView1.SelectedNode = otherNode;
               }
            }
        }

        /// <summary>
        /// Accepts whatever effects the drag source allows. The DragDrop handler then branches on
        /// Move or Copy.
        /// </summary>
        void treeView1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.AllowedEffect;
        }

        void treeView1_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Tag != null)
            {
                Terminals _t = (Terminals)e.Node.Tag;
                if (_t.Type == Terminals.NodeType.Terminal)
                {
                    // Terminal nodes show the closed-folder icon (index 1) when collapsed.
                    e.Node.ImageIndex = e.Node.SelectedImageIndex = 1;
                }

            }
        }

        void treeView1_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Tag != null)
            {
                Terminals _t = (Terminals)e.Node.Tag;
                if (_t.Type == Terminals.NodeType.Terminal)
                {
                    // Terminal nodes show the gear-folder icon (index 2) when expanded.
                    e.Node.ImageIndex = e.Node.SelectedImageIndex = 2;
                }

            }
        }

        /// <summary>
        /// Copies a finished rename into the row and the matching panel textbox. The Label is null
        /// when the edit was cancelled or made no change, and the row is then left untouched.
        /// Errors are ignored.
        /// </summary>
        void treeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                if (e.Node.Tag != null)
                {
                    Terminals _t = (Terminals)e.Node.Tag;
                    if (_t.Type == Terminals.NodeType.Terminal)
                    {
                        if (e.Label != null)
                        {
                            // Setting txtTerminalName also fires its TextChanged handler, which
                            // writes the label into the selected node's text.
                            _t.Data["TerminalName"] = txtTerminalName.Text = e.Label;
                        }

                    }
                    else if (_t.Type == Terminals.NodeType.Reader)
                    {
                        if (e.Label != null)
                        {
                            _t.Data["ReaderName"] = txtGroupName.Text = e.Label;
                        }
                    }
                    else if (_t.Type == Terminals.NodeType.Connection)
                    {
                        if (e.Label != null)
                        {
                            _t.Data["ConnectionName"] = txtConnectionName.Text = e.Label;

                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds a child terminal under the selected terminal node. It creates a row in the Added
        /// state with a new TerminalId, links it to the parent by ParentTerminalId, then expands
        /// the parent and selects the new node.
        /// </summary>
        void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TreeNode _tr = new TreeNode(base.GetControlText(base.Language, "CustomerList", "GridMessage", "1005", base.Security.Language), 1, 1);
            Terminals _t = new Terminals();
            _t.Type = Terminals.NodeType.Terminal;
            DataRow xrow = _dsTerminals.Tables[0].NewRow();
            xrow["TerminalName"] = _tr.Text;
            xrow["TerminalId"] = Guid.NewGuid();
            // The menu sits on terminal nodes, and right-click selects the node first, so
            // SelectedNode's row here is a terminal row.
            xrow["ParentTerminalId"] = ((Terminals)treeView1.SelectedNode.Tag).Data["TerminalId"].ToString();
            xrow["Active"] = true;
            _dsTerminals.Tables[0].Rows.Add(xrow);
            _t.Data = xrow;
            _tr.Tag = _t;
            _tr.ContextMenuStrip = mnuSelectTerminal;
            treeView1.SelectedNode.Nodes.Add(_tr);
            treeView1.SelectedNode.Expand();
            treeView1.SelectedNode = _tr;
            

        }

        /// <summary>
        /// Shared by the terminal and reader rename entries, which start in-place editing of the
        /// selected node.
        /// </summary>
        void yenidenAdlandırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeView1.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// Adds a reader under the selected connection node with preset defaults. Online 2 shows as
        /// cboOnline index 1, Direction 1 as index 0, and Arg_2 1 as cboVersion index 1 once
        /// AfterSelect fills the panel.
        /// </summary>
        void okuyucuEkleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode _tr = new TreeNode(base.GetControlText(base.Language, "CustomerList", "GridMessage", "1006", base.Security.Language), 0, 0);

            Terminals _t = new Terminals();
            _t.Type = Terminals.NodeType.Reader;
            DataRow xrow = _dsReaders.Tables[0].NewRow();

            xrow["ReaderName"] = _tr.Text;
            xrow["ReaderId"] = Guid.NewGuid();
            xrow["Active"] = true;
            xrow["Online"] = 2;
            xrow["KeyPad"] = 0;
            xrow["RoleTime"] = 0;
            xrow["MainReader"] = 0;
            xrow["AntiPassBack"] = 0;
            xrow["TimeOut"] = 0;
            xrow["Arg_2"] = 1;
            xrow["IdentityNumber"] = 150;
            xrow["Direction"] = 1;
            xrow["ConnectionId"] = ((Terminals)treeView1.SelectedNode.Tag).Data["ConnectionId"].ToString();

            _dsReaders.Tables[0].Rows.Add(xrow);
            _t.Data = xrow;
            _tr.Tag = _t;
            cboDirection.SelectedValue = 0;
            cboOnline.SelectedValue = 0;
            _tr.ContextMenuStrip = mnuReader;
            treeView1.SelectedNode.Nodes.Add(_tr);
            // Selecting the new node runs AfterSelect, which fills the reader panel from these
            // defaults.
            treeView1.SelectedNode = _tr;
        }

        /// <summary>
        /// Adds a root terminal from the tree's background menu. ParentTerminalId is left unset, so
        /// FinishLoadRecord's "ParentTerminalId is null" filter treats it as a root.
        /// </summary>
        void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            TreeNode _tr = new TreeNode(base.GetControlText(base.Language, "CustomerList", "GridMessage", "1005", base.Security.Language), 1, 1);
            Terminals _t = new Terminals();
            _t.Type = Terminals.NodeType.Terminal;
            DataRow xrow = _dsTerminals.Tables[0].NewRow();
            xrow["TerminalId"] = Guid.NewGuid();
            xrow["TerminalName"] = _tr.Text;
            xrow["Active"] = true;
            _dsTerminals.Tables[0].Rows.Add(xrow);
            _t.Data = xrow;
            _tr.Tag = _t;
            _tr.ContextMenuStrip = mnuSelectTerminal;

            treeView1.Nodes.Add(_tr);
            _tr.Expand();
            treeView1.SelectedNode = _tr;
        }

        /// <summary>
        /// Keeps the selected node's text equal to the reader name as it is typed. It also fires
        /// when AfterSelect fills the box, writing the same name back.
        /// </summary>
        void txtGroupName_TextChanged(object sender, EventArgs e)
        {

            if (treeView1.SelectedNode != null)
            {
                treeView1.SelectedNode.Text = txtGroupName.Text;
            }
        }

        /// <summary>
        /// Mirrors the terminal name into the selected node's text while it is typed.
        /// </summary>
        void txtTerminalName_TextChanged(object sender, EventArgs e)
        {
            
            if (treeView1.SelectedNode != null)
            {
                treeView1.SelectedNode.Text = txtTerminalName.Text;
            }
        }
        #endregion

        #region Helper
        /// <summary>
        /// Returns true when node2 is null or when node1 is a proper ancestor of node2, by walking
        /// node2's parent chain upward. With T1 &gt; T2 &gt; T3, ContainsNode(T1, T3) returns true,
        /// while ContainsNode(T3, T1) reaches a root and returns false.
        /// </summary>
        bool ContainsNode(TreeNode node1, TreeNode node2)
        {
            if (node2 == null)
            {
                return true;
            }
            else if (node2.Parent == null)
            {
                return false;
            }
            else if (node2.Parent.Equals(node1))
            {
                return true;
            }
            else
            {
                return ContainsNode(node1, node2.Parent);
            }
        }

        /// <summary>
        /// Adds a connection under the selected terminal with port 1001 and sets the protocol combo
        /// to the serial option. Any exception is swallowed.
        /// </summary>
        void mnuToolStripConnection_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNode _tr = new TreeNode(base.GetControlText(base.Language, "CustomerList", "GridMessage", "1007", base.Security.Language), 3, 3);
                Terminals _t = new Terminals();
                _t.Type = Terminals.NodeType.Connection;
                DataRow xrow = _dsConnections.Tables[0].NewRow();
                xrow["ConnectionName"] = _tr.Text;
                xrow["ConnectionId"] = Guid.NewGuid();
                xrow["Active"] = true;
                xrow["TCPIpPort"] = 1001;
                xrow["TerminalId"] = ((Terminals)treeView1.SelectedNode.Tag).Data["TerminalId"].ToString();
                _dsConnections.Tables[0].Rows.Add(xrow);
                _t.Data = xrow;
                _tr.Tag = _t;
                _tr.ContextMenuStrip = mnuConnection;
                treeView1.SelectedNode.Nodes.Add(_tr);
                treeView1.SelectedNode = _tr;
                // Selecting the new node ran AfterSelect, which set the protocol combo to -1
                // because Protocol is DBNull. The handler is called directly because assigning an
                // index the combo already holds raises no event, and the sub-panels would
                // otherwise stay as they were. Protocol itself is stored as 1 only when
                // BeforeSelect flushes this panel.
                cboProtocol.SelectedIndex = 0;
                cboProtocol_SelectedIndexChanged(null, null);
                cboComPort.SelectedIndex = 0;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes the selected terminal with its subtree. When no root node remains, the info
        /// panel comes back to the front.
        /// </summary>
        void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            RemoveAllChieldNode(treeView1.SelectedNode);

            if (treeView1.Nodes.Count == 0)
            {
                pnlInfo.BringToFront();
            }
        }

        /// <summary>
        /// Removes the node first, so that the selection moving off it writes the panel into a row
        /// not yet Deleted, then marks the rows of the node and its descendants Deleted; the
        /// children are walked from a copy, as each child with children removes itself. Any
        /// exception is ignored.
        /// </summary>
        void RemoveAllChieldNode(TreeNode _node)
        {
            try
            {
                _node.Remove();
                foreach (TreeNode child in new System.Collections.ArrayList(_node.Nodes))
                {
                    if (child.Nodes.Count > 0)
                    {
                        RemoveAllChieldNode(child);
                    }

                    if (child.Tag != null)
                    {
                        Terminals _t = (Terminals)child.Tag;
                        _t.Data.Delete();
                      
                    }
                }

                if (_node.Tag != null)
                {
                    Terminals _t = (Terminals)_node.Tag;
                    _t.Data.Delete();
                   
                }
            }
            catch (Exception)
            {
                
            }
        }
        #endregion

        #region DataSet

        /// <summary>
        /// Com-port list bound to cboComPort, fetched once in LoadRecord and kept afterwards.
        /// </summary>
        DataSet _dsGeneralComport;
        /// <summary>
        /// Terminal, reader and connection rows reloaded on each LoadRecord. Every tree tag's Data
        /// is a row of table 0 in one of these, and the Update methods read their pending changes.
        /// </summary>
        DataSet _dsTerminals;
        DataSet _dsReaders;
        DataSet _dsConnections; 
        /// <summary>
        /// Set only by Initialize when no record was supplied. FinishInitialize picks the first row
        /// from it.
        /// </summary>
        DataSet _dsLocations;

        #endregion

        #region Scroll
        /// <summary>
        /// Moves pnlIp onto pnlCom's bounds so the two sub-panels share one spot, then shows the
        /// serial panel for index 0, the TCP/IP panel for index 1, and neither for -1.
        /// </summary>
        private void cboProtocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnlIp.Bounds = pnlCom.Bounds;
            if (cboProtocol.SelectedIndex == -1)
            {
                pnlCom.Visible = false;
                pnlIp.Visible = false;
            }
            else if (cboProtocol.SelectedIndex == 0)
            {
                pnlCom.Visible = true;
                pnlIp.Visible = false;
            }
            else if (cboProtocol.SelectedIndex == 1)
            {
                pnlCom.Visible = false;
                pnlIp.Visible = true;
            }

        }
        #endregion

        /// <summary>
        /// Set by treeView1_BeforeSelect when a flush fails and read by StartUpdateRecord to decide
        /// whether to start saving.
        /// </summary>
        Boolean _treeerror = false;

        /// <summary>
        /// Removes the selected reader node and marks its row Deleted. The info panel is not
        /// brought forward here.
        /// </summary>
        private void ToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            RemoveAllChieldNode(treeView1.SelectedNode);
        }

        /// <summary>
        /// Removes the selected connection with its readers and marks their rows Deleted.
        /// </summary>
        private void lToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            RemoveAllChieldNode(treeView1.SelectedNode);
        }

        /// <summary>
        /// Dispatches side-bar items by key: "1003" new record, "1000" save, "1001" delete. Each
        /// runs only if RefreshState has enabled the matching toolbar button. "1002" does nothing,
        /// and no side-bar item uses it.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
            switch (_item.Key)
            {
                case "1000": //Kaydet
                    {
                        if(Toolbarsettings.SaveButton)
                        StartUpdateRecord();

                        break;
                    }
                case "1001": //Sil

                    if (Toolbarsettings.DeleteButton)
                        StartDeleteRecord();

                    break;
                case "1002": //Kaydet ve Kapat
                    break;
                case "1003": //Yeni Kayıt

                    if (Toolbarsettings.NewButton)
                        StartNewRecord();

                    break;
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Mirrors the connection name into the selected node's text while it is typed.
        /// </summary>
        private void txtConnectionName_TextChanged(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                treeView1.SelectedNode.Text = txtConnectionName.Text;
            }
        }
    }

   
}
