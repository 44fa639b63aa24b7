/*
 * Edits one refectory eat table (name, number, active flag) together with a weekly grid of meal
 * rows, where each row gives a time span and a count for every day of the week, and saves both
 * through a web service proxy. The overrides split each action into steps. The Start steps move
 * values between the form and the shared Data row, the plain steps call the service, and the
 * Finish steps bind results, accept changes and refresh the toolbar. Data, State and the grid's
 * DataSet are shared by all steps. The RowState of each row decides whether it is inserted,
 * updated or deleted on save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GarriLio.DXUI;
using ApplicationManager.Attribute;
using ApplicationManager.Enumerate;
using ApplicationManager.Controls;


namespace CymeRex.Plugins.RefectoryManagement.EatTable
{
    [PluginAttribute("1F677EEC-8E34-4dc8-9E11-43B623879A39", "Yemek Tablosu Tanımlar ve Görüntüler", "Yemek Tablosu", false, 0)]
    public partial class EatTableEdit : DXContainerControl
    {
        /// <summary>
        /// Grid rows of the current table's meal times. Their RowState after editing is what
        /// UpdateEatTimes reads, and FinishUpdateRecord accepts them once the save succeeds.
        /// </summary>
        private DataSet _dsEatTableTimes = null;
        /// <summary>
        /// Service proxy. The constructor sets its URL and attaches the security header, so every
        /// call carries the database name and user id.
        /// </summary>
        private srvcRefectoryManagement.RefectoryManagement _srvRefectoryManager = new srvcRefectoryManagement.RefectoryManagement();
        /// <summary>
        /// Meal definitions that feed the combo column. The combo stores EatTimeId in the row and
        /// shows EatTimeName.
        /// </summary>
        private DataSet _dsEatTimes = null;
        /// <summary>
        /// Stays null when a record was handed to the screen, so FinishInitialize then keeps Data
        /// as given.
        /// </summary>
        private DataSet _dsEatTables = null;
        private srvcRefectoryManagement.SecurityHeader _SecurityHeader = new srvcRefectoryManagement.SecurityHeader();

        public EatTableEdit()
        {
            InitializeComponent();
            try
            {
                // The endpoint is the configured base URL plus the proxy class name plus ".asmx".
                // For this proxy class that is the base URL followed by RefectoryManagement.asmx.
                _srvRefectoryManager.Url = base.Settings.URL + _srvRefectoryManager.GetType().Name + ".asmx";
                _SecurityHeader.DataBase = base.Security.DataBaseName;
                _SecurityHeader.UserId = base.Security.UserId;
                _srvRefectoryManager.SecurityHeaderValue = _SecurityHeader;

                // Indexes 1, 3, 5, 7, 9, 11 and 13 are the seven day time columns in the
                // designer's column order, and each one is directly followed by its count column.
                // One merge entry is registered per day, starting at its time column.
                this.mrDataGridView1.MergeColumns.Add(new ApplicationManager.Controls.UIControl.MrDataGridViewMergeColumn(1,1));
                this.mrDataGridView1.MergeColumns.Add(new ApplicationManager.Controls.UIControl.MrDataGridViewMergeColumn(3, 1));
                this.mrDataGridView1.MergeColumns.Add(new ApplicationManager.Controls.UIControl.MrDataGridViewMergeColumn(5, 1));
                this.mrDataGridView1.MergeColumns.Add(new ApplicationManager.Controls.UIControl.MrDataGridViewMergeColumn(7, 1));
                this.mrDataGridView1.MergeColumns.Add(new ApplicationManager.Controls.UIControl.MrDataGridViewMergeColumn(9, 1));
                this.mrDataGridView1.MergeColumns.Add(new ApplicationManager.Controls.UIControl.MrDataGridViewMergeColumn(11, 1));
                this.mrDataGridView1.MergeColumns.Add(new ApplicationManager.Controls.UIControl.MrDataGridViewMergeColumn(13, 1));

                // Only the designer columns are shown, and they bind to the row fields through
                // their DataPropertyName.
                this.mrDataGridView1.AutoGenerateColumns = false;
                // The meal combo needs a value-changed handler, and that handler can only be
                // attached once the grid shows its editing control.
                this.mrDataGridView1.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(mrDataGridView1_EditingControlShowing);
                this.mrDataGridView1.UserAddedRow += new DataGridViewRowEventHandler(mrDataGridView1_UserAddedRow);
                this.mrDataGridView1.RowsRemoved+=new DataGridViewRowsRemovedEventHandler(mrDataGridView1_RowsRemoved);
            }
            catch (Exception Ex)
            {

            }
        }

        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            foreach (DXExplorerBarItem item in this.dxExplorerBar1.Items)
            {

                // The item keys set in the designer select each item's localized text.
                item.Text = GetControlText(Language, "DxExplorerBar", "ItemMessage", item.Key, Security.Language);
            }
        }

        void mrDataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            lock (this.mrDataGridView1)
            {
                // While adding is allowed, Rows.Count includes the placeholder new row. For
                // example, with adding off and six data rows, removing one leaves five, which is
                // under 6, so adding is turned back on.
                this.mrDataGridView1.AllowUserToAddRows = this.mrDataGridView1.Rows.Count < 6;
            }
        }

        void mrDataGridView1_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // At this point the grid already shows a fresh placeholder below the row being added.
            // So six data rows plus the placeholder give 7, which turns adding off.
            this.mrDataGridView1.AllowUserToAddRows = this.mrDataGridView1.Rows.Count < 7;
        }

        void mrDataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The meal column is the grid's only combo column, so only its editor gets the
            // handler.
            if (e.Control.GetType() == typeof(DataGridViewComboBoxEditingControl))
            {
                ComboBox combo = (ComboBox)e.Control;
                combo.SelectedValueChanged += new EventHandler(_control_SelectedValueChanged);
            }
        }

        void _control_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBox comboBox = (ComboBox)sender;
                if (comboBox.SelectedItem != null)
                {
                    // The combo is bound to the meal table, so each item is a DataRowView whose
                    // row carries StartTime and EndTime.
                    DataRow newTime = ((ComboBox)sender).SelectedItem != null ? ((DataRowView)((ComboBox)sender).SelectedItem).Row : null;
                    DataRowView currentTime = (DataRowView)this.mrDataGridView1.CurrentRow.DataBoundItem;
                    // When the bound row is not in an edit, the handler is detached from the
                    // reused combo, so later value changes there stop rewriting the day cells.
                    if (currentTime != null && !currentTime.IsEdit)
                        comboBox.SelectedValueChanged -= new EventHandler(_control_SelectedValueChanged);

                    // Picking a meal prefills all seven day time cells with its span joined by a
                    // dash. For example, if the start renders as 12:00 and the end as 13:00, each
                    // day gets 12:00-13:00.
                    this.mrDataGridView1.CurrentRow.Cells["colPzt"].Value = newTime["StartTime"].ToString() + "-" + newTime["EndTime"].ToString();
                    this.mrDataGridView1.CurrentRow.Cells["colSal"].Value = newTime["StartTime"].ToString() + "-" + newTime["EndTime"].ToString();
                    this.mrDataGridView1.CurrentRow.Cells["colCar"].Value = newTime["StartTime"].ToString() + "-" + newTime["EndTime"].ToString();
                    this.mrDataGridView1.CurrentRow.Cells["colPrs"].Value = newTime["StartTime"].ToString() + "-" + newTime["EndTime"].ToString();
                    this.mrDataGridView1.CurrentRow.Cells["colCum"].Value = newTime["StartTime"].ToString() + "-" + newTime["EndTime"].ToString();
                    this.mrDataGridView1.CurrentRow.Cells["CtsTime"].Value = newTime["StartTime"].ToString() + "-" + newTime["EndTime"].ToString();
                    this.mrDataGridView1.CurrentRow.Cells["col"].Value = newTime["StartTime"].ToString() + "-" + newTime["EndTime"].ToString();
                }
            }
            catch (Exception Ex)
            {
                
            }
        }

        public override void StartInitialize()
        {
            base.StartInitialize();
        }

        public override void Initialize()
        {
            try
            {
                _dsEatTimes = _srvRefectoryManager.GET_REFECTORY_EATTIMES(null, null, null, null, 1);
                // Opened from the menu, no list hands the screen a record: the stored tables come
                // from the service.
                if (Data == null)
                    _dsEatTables = _srvRefectoryManager.GET_REFECTORY_EATTABLE(null, null, null, null, null, null);
            }
            catch (Exception ex)
            {
                base.ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        protected override void FinishInitialize()
        {
            this.colShift.ValueMember = "EatTimeId";
            this.colShift.DisplayMember = "EatTimeName";
            // The combo is bound before the early return, so the meal names also show for a record
            // that was handed to the screen.
            this.colShift.DataSource = _dsEatTimes.Tables[0];
            // The first stored table is shown, or a new one when there is none.
            if (_dsEatTables == null)
                return;
            DataTable _table = _dsEatTables.Tables[0];
            // With no stored tables, a detached new row is shown in New state. Otherwise the first
            // row is shown in Normal state.
            Data = _table.Rows.Count > 0 ? _table.Rows[0] : _table.NewRow();
            State = _table.Rows.Count > 0 ? LoadControlState.Normal : LoadControlState.New;
            StartLoadRecord();
        }

        public override void LoadRecord()
        {
            try
            {
                // Meal definitions are fetched here only if Initialize did not fetch them already.
                if (_dsEatTimes == null)
                    _dsEatTimes = _srvRefectoryManager.GET_REFECTORY_EATTIMES(null, null, null, null, 1);
                // The grid rows come from the service by the current table's id.
                _dsEatTableTimes = _srvRefectoryManager.GET_REFECTORY_EATTABLE_EATTIMES(base.Data["EatTableId"].ToString());
            }
            catch (Exception ex)
            {
                base.ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        public override void StartLoadRecord()
        {
            this.SuspendLayout();
            DataRow currentRow = base.Data;

            // A detached row is a new, unsaved table, so a generic add-record text is shown
            // instead of a name.
            if (currentRow.RowState == DataRowState.Detached)
                base.DescriptionText = base.GetControlText(base.Language, "GeneralMessage", "AddRecordMessage", "1002", base.Security.Language);
            else
                base.DescriptionText = currentRow["EatTableName"].ToString();

            this.txtEatTableName.Text = currentRow["EatTableName"].ToString();
            this.txtEatTableNo.Text = currentRow["EatTableNo"].ToString();
            // A new row has no Active value yet, so the checkbox defaults to checked.
            if (currentRow["Active"] != System.DBNull.Value)
            {
                this.chkActive.Checked = Convert.ToBoolean(currentRow["Active"]);
            }
            else
            {
                this.chkActive.Checked = true;
            }

            this.ResumeLayout(true);
            // RefreshState runs before the base call, so the toolbar already matches the loaded
            // record.
            this.RefreshState();            
            base.StartLoadRecord();
        }

        protected override void FinishLoadRecord()
        {
            this.colShift.ValueMember = "EatTimeId";
            this.colShift.DisplayMember = "EatTimeName";
            // The combo's source is set again before the grid binds, so the meal ids in the rows
            // can resolve to names.
            this.colShift.DataSource = this._dsEatTimes.Tables[0];

            this.mrDataGridView1.DataSource = this._dsEatTableTimes.Tables[0];
            // The same six-row limit that the add and remove handlers keep is applied to the
            // freshly bound rows.
            this.mrDataGridView1.AllowUserToAddRows = this.mrDataGridView1.Rows.Count < 7;
        }

        public override void StartNewRecord()
        {
            // NewRow gives a detached row with the table's columns. It joins the table only in
            // FinishUpdateRecord, after a successful save.
            Data = Data.Table.NewRow();
            State = LoadControlState.New;
            RefreshState();
            StartLoadRecord();            
        }

        public override void DeleteRecord()
        {
            try
            {
                // A table that was never saved has no id, so the service is not called for it.
                if (Data["EatTableId"] != System.DBNull.Value)
                    _srvRefectoryManager.DELETE_REFECTORY_EATTABLE(Data["EatTableId"].ToString(), null);
            }
            catch (Exception ex)
            {
                base.ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        public override void StartDeleteRecord()
        {           
            // The delete permission is checked only for stored rows; an unsaved new row can always
            // be discarded.
            if (!Security.IsDelete && Data.RowState != DataRowState.Detached)
            {
                MessageBox.Show(GetControlText(Language, "GeneralMessage", "DeleteMessage", "1003", Security.Language),
                    GetControlText(Language, "GeneralMessage", "DeleteMessage", "1001", Security.Language), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Only stored rows ask for confirmation. The message is the table name followed by the
            // localized question.
            if (Data.RowState != DataRowState.Detached)
            {
                if (DialogResult.No ==
                       MessageBox.Show(Data["EatTableName"].ToString() + GetControlText(Language, "GeneralMessage", "DeleteMessage", "1002", Security.Language),
                    GetControlText(Language, "GeneralMessage", "DeleteMessage", "1001", Security.Language), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;
            }

            // The Delete state turns every toolbar button off while the delete runs.
            State = LoadControlState.Delete;
            RefreshState();
            base.StartDeleteRecord();            
        }

        protected override void FinishDeleteRecord()
        {           
            // The row to show next is chosen from the position of the deleted one. For rows A, B
            // and C, deleting B shows A, deleting A shows B, and deleting a sole row shows a new
            // blank row.
            DataRow _nextRow = Data;
            if (Data.Table.Rows.IndexOf(Data) > 0)
            {
                _nextRow = Data.Table.Rows[Data.Table.Rows.IndexOf(Data) - 1];
                Data.Delete();
            }
            else if(Data.Table.Rows.IndexOf(Data)==0)
            {
                if (Data.Table.Rows.Count > 1)
                {
                    _nextRow = Data.Table.Rows[Data.Table.Rows.IndexOf(Data) + 1];
                    Data.Delete();
                }
                else
                {
                    _nextRow = Data.Table.NewRow();
                    Data.Delete();                    
                }
            }
            else if(Data.Table.Rows.IndexOf(Data)==-1)
            {
                // An index of -1 means Data is not in the table. A detached new row is then
                // replaced by the last stored row, or by a blank row when the table is empty.
                if (Data.RowState == DataRowState.Detached)
                {
                    if (Data.Table.Rows.Count > 0)
                    {
                        _nextRow = Data.Table.Rows[Data.Table.Rows.Count-1];
                        Data.Delete();
                    }
                    else
                    {
                        _nextRow = Data.Table.NewRow();
                        Data.Delete();
                    }
                }
                else
                {
                    _nextRow = Data.Table.NewRow();
                }
            }
            Data = _nextRow;
            // AcceptChanges drops the rows marked Deleted from the table, so navigation indexes no
            // longer count them.
            Data.Table.AcceptChanges();
            State = LoadControlState.Normal;          
            StartLoadRecord();
            RefreshState();                        
        }

        public override void UpdateRecord()
        {
            DataRow _row = Data;
            string _transactionId = null;
            try
            {
                // The header and all grid changes share one service transaction, which is
                // committed only after every call succeeds.
                _transactionId = _srvRefectoryManager.BeginTransaction();
                if (_row.RowState == DataRowState.Detached)
                {
                    DataSet ds = _srvRefectoryManager.SET_REFECTORY_EATTABLE(_row["EatTableName"].ToString(), base.Security.UserId,Convert.ToBoolean( _row["Active"]), _transactionId);
                    // The service creates the id and number, and they are copied back into the
                    // row. UpdateEatTimes needs the id for the new grid rows, and
                    // FinishUpdateRecord shows the number.
                    _row["EatTableId"] = ds.Tables[0].Rows[0]["EatTableId"];
                    _row["EatTableNo"] = ds.Tables[0].Rows[0]["EatTableNo"];
                }
                else if (_row.RowState == DataRowState.Modified)
                {
                    // An Unchanged header row skips both branches, but its grid rows are still
                    // saved below.
                    _srvRefectoryManager.UPDATE_REFECTORY_EATTABLE(_row["EatTableId"].ToString(), _row["EatTableName"].ToString(),base.Security.UserId, Convert.ToBoolean(_row["Active"]), _transactionId);
                }

                // The grid changes need the table id, so they run after the insert.
                UpdateEatTimes(_row, _transactionId);

                _srvRefectoryManager.CommitTransaction(_transactionId);                
            }
            catch (Exception ex)
            {
                // Rollback is attempted only if BeginTransaction returned an id.
                if (_transactionId != null)
                    _srvRefectoryManager.RoolBackTranscation(_transactionId);
                base.ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        private void UpdateEatTimes(DataRow _row, string TransactionId)
        {
            // Each grid row is dispatched by its RowState; Unchanged rows send nothing.
            foreach (DataRow r in this._dsEatTableTimes.Tables[0].Rows)
            {
                if (r.RowState == DataRowState.Added)
                {
                    // The id returned by the service is stored, so the row can be updated later
                    // without being inserted again.
                    r["EatTableTimeId"] = this._srvRefectoryManager.SET_REFECTORY_EATTABLE_EATTIMES(
                                          _row["EatTableId"].ToString(),
                                          r["EatTimeId"].ToString(),
                                          r["PztTimeS"].ToString(), r["PztCount"].ToString(),
                                          r["SalTimeS"].ToString(), r["SalCount"].ToString(),
                                          r["CarTimeS"].ToString(), r["CarCount"].ToString(),
                                          r["PrsTimeS"].ToString(), r["PrsCount"].ToString(),
                                          r["CumTimeS"].ToString(), r["CumCount"].ToString(),
                                          r["CtsTimeS"].ToString(), r["CtsCount"].ToString(),
                                          r["PazTimeS"].ToString(), r["PazCount"].ToString(), TransactionId);
                    continue;
                }

                if (r.RowState == DataRowState.Modified)
                {
                    this._srvRefectoryManager.UPDATE_REFECTORY_EATTABLE_EATTIMES(
                                                r["EatTableTimeId"].ToString(),
                                                r["EatTimeId"].ToString(),
                                                r["PztTimeS"].ToString(), r["PztCount"].ToString(),
                                                r["SalTimeS"].ToString(), r["SalCount"].ToString(),
                                                r["CarTimeS"].ToString(), r["CarCount"].ToString(),
                                                r["PrsTimeS"].ToString(), r["PrsCount"].ToString(),
                                                r["CumTimeS"].ToString(), r["CumCount"].ToString(),
                                                r["CtsTimeS"].ToString(), r["CtsCount"].ToString(),
                                                r["PazTimeS"].ToString(), r["PazCount"].ToString(), TransactionId);
                    continue;
                }

                if (r.RowState == DataRowState.Deleted)
                {
                    // The fields of a row in Deleted state cannot be read, so the deletion is
                    // undone long enough to read its id. Then the row is deleted again, so the
                    // AcceptChanges in FinishUpdateRecord removes it.
                    r.RejectChanges();
                    this._srvRefectoryManager.DELETE_REFECTORY_EATTABLE_EATTIME(r["EatTableTimeId"].ToString(), TransactionId);
                    r.Delete();
                    continue;
                }
            }
        }

        public override void StartUpdateRecord()
        {
            try
            {
                // Moving focus off the grid and text boxes lets a pending edit reach its bound row
                // before the values are read.
                this.tabControlEx1.Focus();
                DataRow _row = Data;
                // The form values are copied into Data here, because UpdateRecord reads only the
                // row and not the controls.
                _row["Active"] = this.chkActive.Checked;
                _row["EatTableName"] = this.txtEatTableName.Text;
                base.StartUpdateRecord();
            }
            catch (Exception ex)
            {
                base.ErrorMessage(ex.Message);
            }
        }

        protected override void FinishUpdateRecord()
        {
            DataRow _row = Data;
            base.DescriptionText = _row["EatTableName"].ToString();
            // For a new table, the number is only known after UpdateRecord has copied it back from
            // the service.
            this.txtEatTableNo.Text = _row["EatTableNo"].ToString();

            if (_row.RowState == DataRowState.Detached)
            {
                _row["ModifiedDate"] = DateTime.Now;
                // Only after a successful insert does the new row join the table, so navigation
                // and RefreshState can see it.
                _row.Table.Rows.Add(_row);                
                MessageBox.Show(GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1000", Security.Language),
                        GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1001", Security.Language), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(GetControlText(Language, "GeneralMessage", "UpdateRecordMessage", "1000", Security.Language),
                        GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1001", Security.Language), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Accepting the changes resets every RowState to Unchanged, so the next save sends
            // only the edits made after this one.
            _row.AcceptChanges();
            _row.Table.AcceptChanges();
            this._dsEatTableTimes.Tables[0].AcceptChanges();

            // Grid rows still bound to detached rows are collected first and removed afterwards,
            // because removing rows while enumerating Rows would disturb the loop.
            System.Collections.ArrayList newrows = new System.Collections.ArrayList();
            foreach (DataGridViewRow rr in this.mrDataGridView1.Rows)
            {
                try
                {
                    if (rr.DataBoundItem != null && (rr.DataBoundItem as DataRowView).Row.RowState == DataRowState.Detached)
                    {
                        newrows.Add(rr);
                    }
                }
                catch
                {
                }
            }
            while (newrows.Count > 0)
            {
                this.mrDataGridView1.Rows.Remove(newrows[0] as DataGridViewRow);
                newrows.RemoveAt(0);
            }

            // The saved row is made active first, and then the toolbar returns to Normal.
            base.SetActiveRecord(_row);            
            State = LoadControlState.Normal;
            RefreshState();
        }

        public override void StartNextRecord()
        {
            DataRow _currentRow = Data;
            int index = _currentRow.Table.Rows.IndexOf(_currentRow);
            // The bound is checked before moving. For example, at index 2 of 3 rows, 3 is not
            // under 3, so nothing happens.
            if ((index + 1) < _currentRow.Table.Rows.Count)
            {
                Data = _currentRow = _currentRow.Table.Rows[index + 1];
                RefreshState();
                StartLoadRecord();
                base.StartNextRecord();
            }
        }

        public override void StartPreviousRecord()
        {
            DataRow _currentRow = Data;
            int index = _currentRow.Table.Rows.IndexOf(_currentRow);
            // At index 0 the check fails and Data stays where it is.
            if ((index - 1) >= 0)
            {
                Data = _currentRow = _currentRow.Table.Rows[index - 1];
                StartLoadRecord();
                RefreshState();
                base.StartPreviousRecord();
            }
            base.StartPreviousRecord();
        }

        public override void StartFirstRecord()
        {
            DataRow _currentRow = Data;
            // Assumes the table holds at least one row.
            Data = _currentRow = _currentRow.Table.Rows[0];
            StartLoadRecord();
            RefreshState();
            base.StartFirstRecord();
        }

        public override void StartLastRecord()
        {
            DataRow _currentRow = Data;
            // The last row is at Count - 1, so, as with the first row, the table must not be
            // empty.
            Data = _currentRow = _currentRow.Table.Rows[_currentRow.Table.Rows.Count - 1];
            StartLoadRecord();
            RefreshState();
            base.StartLastRecord();
        }

        public override void RefreshState()
        {
            switch (State)
            {
                case LoadControlState.Normal:
                    Toolbarsettings.NewButton = true;
                    // An empty table allows only New.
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
                    // The first and previous buttons depend on the row's position. For example, at
                    // index 0 of 3 rows, First and Previous are off while Next and Last are on. A
                    // detached row has index -1, so it also leaves First and Previous off.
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

                    // This check overrides the Next and Last values set above, so they end up
                    // following the position rule.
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
                case LoadControlState.New:
                    // A new record can only be saved or discarded.
                    Toolbarsettings.DisableAllButton();
                    Toolbarsettings.SaveButton = true;
                    Toolbarsettings.DeleteButton = true;
                    Toolbarsettings.SetToolBarSetting();
                    break;

                case LoadControlState.Delete:
                    Toolbarsettings.DisableAllButton();
                    Toolbarsettings.SetToolBarSetting();
                    break;
            }
        }

        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
            // The keys are the designer's item keys: 1003 is the new-record item, 1000 save and
            // 1001 delete. Each action runs only while its toolbar button is enabled, so the bar
            // follows RefreshState. Key 1002 does nothing.
            switch (_item.Key)
            {
                case "1000":
                    if(Toolbarsettings.SaveButton)
                    StartUpdateRecord();
                    break;
                case "1001":
                    if (Toolbarsettings.DeleteButton)
                    StartDeleteRecord();
                    break;
                case "1002":
                    
                    break;
                case "1003":
                    if (Toolbarsettings.NewButton)
                    StartNewRecord();
                    break;
            }
        }


        private void mrDataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 15 is the last one, the delete link column. Deleting the bound row marks it
            // for UpdateEatTimes; a row added since the last save is removed at once.
            if (e.RowIndex >= 0 && e.ColumnIndex == 15 && this.mrDataGridView1.CurrentRow!=null && this.mrDataGridView1.CurrentRow.DataBoundItem != null)
            {
                ((DataRowView)this.mrDataGridView1.CurrentRow.DataBoundItem).Row.Delete();
            }
        }
    }
}
