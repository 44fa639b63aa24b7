/*
 * Shows and edits one daily timekeeping definition row (`Data`) together with two child lists:
 * payroll rows and break rows. The constructor attaches user and database details to the shared
 * service proxy. `Initialize` loads the lookup lists, `FinishInitialize` binds them and starts
 * loading, `LoadRecord` fetches the child rows for the current id, and `FinishLoadRecord` fills
 * the controls. On save, `StartUpdateRecord` copies control values into `Data`. `UpdateRecord`
 * then writes the header and the pending child changes inside one service transaction, and
 * `FinishUpdateRecord` accepts the changes and closes the editor. Navigation and delete move
 * `Data` among the rows of `Data.Table`, and `RefreshState` enables toolbar buttons from `State`
 * and the row position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ApplicationManager.Attribute;
using ApplicationManager.Controls;
using ApplicationManager.Controls.UIControl;
using ApplicationManager.Enumerate;
using GarriLio.DXUI;
using srvcPdksManagement;

namespace CymeRex.Plugins.PdksManagement.TickinOffDaily
{
    /// <summary>
    /// Registers the editor as a plugin under a fixed GUID with Turkish captions. It works on
    /// whatever `DataRow` the host places in `Data`, and it reads and writes columns by name
    /// (`DailyTickingoffId`, `DailyTickingoffName`, times, `LetTimeId`, `Active`, `Description`),
    /// so that row's table must contain those columns.
    /// </summary>
    [PluginAttribute("8A116CAA-947B-49bf-A104-0FD401855897", "PDKS-Günlük Puantaj Parametrelerini Gösterir ve Düzenler",
        "PDKS-Günlük Puantaj Parametreleri", false, 0)]
    public class TickinOffMonthlyEdit : DXContainerControl
    {
        /// <summary>
        /// Payroll lookup list, loaded once in `Initialize` and used as the item source of the
        /// `cboPayroll` grid column.
        /// </summary>
        DataSet _dsPdksPayRoll;
        /// <summary>
        /// Payroll child rows of the current record, replaced on every `LoadRecord`.
        /// `UpdateDailyPayroll` sends only the rows whose state has changed since the last
        /// `AcceptChanges`.
        /// </summary>
        DataSet _dsPdksDailyPayroll;
        /// <summary>
        /// In-memory price lookup with three rows whose ids are 0, 1 and 2. The `Price` cells of
        /// the payroll grid show the matching name, so a stored `Price` of 1 displays as Ücret-2.
        /// </summary>
        DataTable _dtPrice;
        /// <summary>
        /// Break child rows of the current record, replaced on every `LoadRecord` and synced by
        /// `UpdateDailyLet`.
        /// </summary>
        DataSet _dsPdksDailyLets;
        /// <summary>
        /// Leave-time lookup list. `Initialize` puts a placeholder row at index 0, ahead of the
        /// service rows.
        /// </summary>
        DataSet _dsPdksLets;
        /// <summary>
        /// The single service proxy used for every read and write here; each write inside a save
        /// gets the same transaction id.
        /// </summary>
        srvcPdksManagement.PdksManagement _srvPdksManagement = new srvcPdksManagement.PdksManagement();
        srvcPdksManagement.SecurityHeader _PdksSecurityHeader = new srvcPdksManagement.SecurityHeader();

        /// <summary>
        /// Fills the security header from `Security` and attaches it to the proxy, so every later
        /// service call carries the database name and user id. Any exception here is caught and
        /// ignored, so the control is still built even if these values cannot be read.
        /// </summary>
        public TickinOffMonthlyEdit()
        {
            InitializeComponent();
            try
            {
                _PdksSecurityHeader.DataBase = Security.DataBaseName;
                _PdksSecurityHeader.UserId = Security.UserId;

                _srvPdksManagement.SecurityHeaderValue = _PdksSecurityHeader;
            }
            catch
            {

            }
        }

        public override void UpdateLanguage(EMLanguage m_language)
        {
        }

        public override void StartInitialize()
        {
            base.StartInitialize();
        }

        public override void Initialize()
        {
            try
            {

                // Builds the price table in memory. Its `PriceId` values must match the integers
                // stored in the payroll rows' `Price` column, because `UpdateDailyPayroll` sends
                // that column through `Convert.ToInt16`.
                _dtPrice = new DataTable();
                _dtPrice.Columns.Add("PriceId", typeof(int));
                _dtPrice.Columns.Add("PriceName", typeof(string));

                DataRow drPrice = _dtPrice.NewRow();
                drPrice["PriceId"] = 0;
                drPrice["PriceName"] = "Ücret-1";

                _dtPrice.Rows.Add(drPrice);

                drPrice = _dtPrice.NewRow();
                drPrice["PriceId"] = 1;
                drPrice["PriceName"] = "Ücret-2";

                _dtPrice.Rows.Add(drPrice);

                drPrice = _dtPrice.NewRow();
                drPrice["PriceId"] = 2;
                drPrice["PriceName"] = "Ücret-3";

                _dtPrice.Rows.Add(drPrice);

                // The new first row gets only a display name; `LetTimeId` keeps the column
                // default. `FinishLoadRecord` selects index 0 when a record has no `LetTimeId`, so
                // this row stands for no leave, and saving with it selected writes its value back
                // into `LetTimeId`.
                _dsPdksLets = _srvPdksManagement.GET_SP_GET_PDKS_LETTIMES_EX(null, null, null, null, 1);

                DataRow drLets = _dsPdksLets.Tables[0].NewRow();
                drLets["LetTimeName"] = "<Eğer çalışma planı izin günü ise izin seçiniz>";

                _dsPdksLets.Tables[0].Rows.InsertAt(drLets, 0);


                // `base.Initialize` runs only when both lookups have loaded. Any failure goes to
                // the catch, which shows the message and aborts the current thread.
                _dsPdksPayRoll = _srvPdksManagement.GET_SP_GET_PDKS_PAYROOL();
                base.Initialize();
            }
            catch (Exception err)
            {
                ErrorMessage(err.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        protected override void FinishInitialize()
        {
            // Each combo gets its display and value members before its `DataSource`, so the items
            // show the named column as soon as the list is attached. Binding happens here, before
            // `StartLoadRecord`, so the values loaded into cells and into `mrCombobox1` can be
            // matched against the lists.
            cboPayroll.DisplayMember = "PayrollName";
            cboPayroll.ValueMember = "PayrollId";
            cboPayroll.DataSource = _dsPdksPayRoll.Tables[0];


            cboPrice.DisplayMember = "PriceName";
            cboPrice.ValueMember = "PriceId";
            cboPrice.DataPropertyName = "Price";
            cboPrice.DataSource = _dtPrice;

            mrCombobox1.DisplayMember = "LetTimeName";
            mrCombobox1.ValueMember = "LetTimeId";
            mrCombobox1.DataSource = _dsPdksLets.Tables[0];


            base.FinishInitialize();
            StartLoadRecord();
        }

        public override void LoadRecord()
        {
            try
            {
                // Both child sets are looked up by the current row's `DailyTickingoffId` turned
                // into text. `FinishLoadRecord` binds both grids to `Tables[0]` of these results,
                // so both calls must succeed before it runs.
                _dsPdksDailyPayroll = _srvPdksManagement.SELECT_PDKS_TICKINGOFF_DAILY_PAYROLL(Data["DailyTickingoffId"].ToString());
                _dsPdksDailyLets = _srvPdksManagement.SELECT_PDKS_TICKINGOFF_DAILY_LETS(Data["DailyTickingoffId"].ToString());
            }
            catch (Exception err)
            {
                ErrorMessage(err.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        public override void StartLoadRecord()
        {
            base.StartLoadRecord();
        }

        protected override void FinishLoadRecord()
        {
            this.txtDailyTickingoffName.Text = Data["DailyTickingoffName"].ToString();

            // Empty time cells get defaults on today's date: work start 08:00, work end 17:00, and
            // both tolerances 00:05. The pickers show only HH:mm, so only the time of day matters.
            if (Data["StartWorkingTime"] == DBNull.Value)
                this.dtStartWorkingTime.Value = System.DateTime.Now.Date.AddHours(8);
            else
                this.dtStartWorkingTime.Value = Convert.ToDateTime(Data["StartWorkingTime"]);

            if (Data["EndWorkingTime"] == DBNull.Value)
                dtEndWorkingTime.Value = System.DateTime.Now.Date.AddHours(17);
            else
                dtEndWorkingTime.Value = Convert.ToDateTime(Data["EndWorkingTime"]);

            if (Data["LateTolerans"] == DBNull.Value)
                dtLateTolerans.Value = System.DateTime.Now.Date.AddMinutes(5);
            else
                dtLateTolerans.Value = Convert.ToDateTime(Data["LateTolerans"]);

            if (Data["EarlyTolerans"] == DBNull.Value)
                dtEarlyTolerans.Value = System.DateTime.Now.Date.AddMinutes(5);
            else
                dtEarlyTolerans.Value = Convert.ToDateTime(Data["EarlyTolerans"]);

            this.txtDescription.Text = Data["Description"].ToString();

            // A detached row is one made by `StartNewRecord` that is not yet in the table; its
            // caption shows Yeni Kayıt instead of a name.
            if (Data.RowState == DataRowState.Detached)
                DescriptionText = "Yeni Kayıt";
            else
                DescriptionText = Data["DailyTickingoffName"].ToString();

            // A new or empty record starts as active.
            if (Data["Active"] != DBNull.Value)
                chkActive.Checked = Convert.ToBoolean(Data["Active"]);
            else
                chkActive.Checked = true;

            if (Data["LetTimeId"] == DBNull.Value)
                mrCombobox1.SelectedIndex = 0;
            else
                mrCombobox1.SelectedValue = Data["LetTimeId"];

            // Automatic columns are turned off so each grid shows only its designer columns,
            // matched to the table by `DataPropertyName`. The cell handlers below depend on that
            // column order.
            gridcontrolDailyLets.AutoGenerateColumns = gridControlPayroll.AutoGenerateColumns = false;

            gridControlPayroll.DataSource = _dsPdksDailyPayroll.Tables[0];
            gridcontrolDailyLets.DataSource = _dsPdksDailyLets.Tables[0];
            RefreshState();
        }

        /// <summary>
        /// Creates a detached row from the same table, so it has the same columns but is not in
        /// `Rows`. It stays detached until `FinishUpdateRecord` adds it. Setting `State` to New
        /// before `RefreshState` leaves only Save and Delete enabled.
        /// </summary>
        public override void StartNewRecord()
        {
            Data = Data.Table.NewRow();
            State = LoadControlState.New;
            RefreshState();
            StartLoadRecord();
        }

        public override void DeleteRecord()
        {
            // Only a row that already has an id is deleted through the service. A new row that was
            // never saved has nothing stored to delete.
            if (Data["DailyTickingoffId"] != DBNull.Value)
            {
                _srvPdksManagement.DELETE_PDKS_TICKINGOFF_DAILY(Data["DailyTickingoffId"].ToString(), Security.UserId, null);
            }
        }

        public override void StartDeleteRecord()
        {
            // The Yes/No prompt appears only for rows already in the table; an unsaved new row is
            // dropped without asking. Choosing No returns before `State` changes, so the toolbar
            // stays as it was.
            if (Data.RowState != DataRowState.Detached)
                if (DialogResult.No == MessageBox.Show("Kaydı Silmek İstiyormusunuz?", "SİL", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;

            State = LoadControlState.Delete;
            RefreshState();
            base.StartDeleteRecord();
        }

        /// <summary>
        /// Chooses the row to show after the delete. For example, deleting index 3 of 5 rows moves
        /// to index 2, deleting index 0 of 5 moves to the new index 0 (old index 1), and deleting
        /// the only row gives a fresh detached row. A detached row that is not in `Rows` (index -1)
        /// falls back to the last row, or to a new row if the table is empty.
        /// </summary>
        protected override void FinishDeleteRecord()
        {
            DataRow _foundRow = Data;

            if (Data.Table.Rows.IndexOf(Data) > 0)
            {
                _foundRow = Data.Table.Rows[Data.Table.Rows.IndexOf(Data) - 1];
                Data.Delete();
            }
            else if (Data.Table.Rows.IndexOf(Data) == 0)
            {
                if (Data.Table.Rows.Count > 1)
                {
                    _foundRow = Data.Table.Rows[Data.Table.Rows.IndexOf(Data) + 1];
                    Data.Delete();
                }
                else
                {
                    _foundRow = Data.Table.NewRow();
                    Data.Delete();
                }
            }
            else if (Data.Table.Rows.IndexOf(Data) == -1)
            {
                if (Data.RowState == DataRowState.Detached)
                {
                    if (Data.Table.Rows.Count > 0)
                    {
                        _foundRow = Data.Table.Rows[Data.Table.Rows.Count - 1];
                        Data.Delete();
                    }
                    else
                    {
                        _foundRow = Data.Table.NewRow();
                        Data.Delete();
                    }
                }
                else
                    _foundRow = Data.Table.NewRow();
            }

            Data = _foundRow;
            // `AcceptChanges` makes the `Delete` final, so the row leaves `Rows` and the indexes
            // used by navigation and `RefreshState` shift down. The view then reloads on the
            // chosen row.
            Data.Table.AcceptChanges();

            State = LoadControlState.LoadRecord;
            StartLoadRecord();

            RefreshState();
        }

        /// <summary>
        /// Writes the header and both child lists in one service transaction that is committed only
        /// after all three steps succeed. Any exception rolls the transaction back with the same
        /// id, shows the message and aborts the thread.
        /// </summary>
        public override void UpdateRecord()
        {
            DataRow _currentRow = Data;
            string _TransactionId = string.Empty;

            try
            {
                _TransactionId = _srvPdksManagement.BeginTransaction();

                // A detached row is new, so the insert call returns its id, which is stored in the
                // row. The child writes below need that id, which is why the header is written
                // first. A Modified row is updated in place. An Unchanged row skips the header
                // write, but its child changes are still sent.
                if (_currentRow.RowState == DataRowState.Detached)
                {
                    _currentRow["DailyTickingoffId"] = _srvPdksManagement.SET_PDKS_TICKINGOFF_DAILY(Data["DailyTickingoffName"].ToString(),
                        Data["SolstitialTime"].ToString(),
                        Data["LetTimeId"].ToString(),
                        Data["StartWorkingTime"].ToString(),
                        Data["EndWorkingTime"].ToString(),
                        Data["EarlyTolerans"].ToString(),
                        Data["LateTolerans"].ToString(),
                        Data["Description"].ToString(),
                        Security.UserId,
                        Convert.ToBoolean(Data["Active"]),
                         _TransactionId);

                }
                else if (_currentRow.RowState == DataRowState.Modified)
                {
                    _srvPdksManagement.UPDATE_PDKS_TICKINGOFF_DAILY(Data["DailyTickingoffId"].ToString(),
                        Data["DailyTickingoffName"].ToString(),
                        Data["SolstitialTime"].ToString(),
                        Data["LetTimeId"].ToString(),
                        Data["StartWorkingTime"].ToString(),
                        Data["EndWorkingTime"].ToString(),
                        Data["EarlyTolerans"].ToString(),
                        Data["LateTolerans"].ToString(),
                        Data["Description"].ToString(),
                        Security.UserId,
                        Convert.ToBoolean(Data["Active"]),
                        _TransactionId);
                }

                // Both child syncs get the id read from the row after the header step. For a new
                // record this is the id returned just above.
                UpdateDailyPayroll(_currentRow["DailyTickingoffId"].ToString(), _TransactionId);
                UpdateDailyLet(_currentRow["DailyTickingoffId"].ToString(), _TransactionId);
                _srvPdksManagement.CommitTransaction(_TransactionId);
            }
            catch (Exception err)
            {
                _srvPdksManagement.RoolBackTranscation(_TransactionId);
                ErrorMessage(err.Message);
                System.Threading.Thread.CurrentThread.Abort();

            }
        }
        public override void StartUpdateRecord()
        {
            try
            {
                // Focus moves to the tab control before any control values are read into the row.
                this.tabControlEx1.Focus();

                DataRow CurrentRow = Data;

                // `Trim` means a name made only of spaces is rejected. The thrown message goes to
                // the catch below, `base.StartUpdateRecord` is not reached, and nothing is saved.
                if (this.txtDailyTickingoffName.Text.Trim() == "")
                    throw new Exception("Tanım Alanı Boş Girilemez!");

                Data["DailyTickingoffName"] = this.txtDailyTickingoffName.Text;
                // `SolstitialTime` is reset to today's date on every save. The four times are
                // stored as HH:mm text, for example a start picker at 08:30 stores "08:30", and
                // `UpdateRecord` passes them on as strings.
                Data["SolstitialTime"] = System.DateTime.Now.Date;
                Data["StartWorkingTime"] = this.dtStartWorkingTime.Value.ToString("HH:mm");
                Data["EndWorkingTime"] = this.dtEndWorkingTime.Value.ToString("HH:mm");
                Data["LateTolerans"] = this.dtLateTolerans.Value.ToString("HH:mm");
                Data["EarlyTolerans"] = this.dtEarlyTolerans.Value.ToString("HH:mm");
                Data["Description"] = this.txtDescription.Text;
                Data["LetTimeId"] = this.mrCombobox1.SelectedValue;
                Data["Active"] = this.chkActive.Checked;

                base.StartUpdateRecord();
            }
            catch (Exception Err)
            {
                ErrorMessage(Err.Message);
            }
        }

        /// <summary>
        /// Runs after a successful save. A new row gets `CreatedDate` and is added to its table
        /// here, which is why `UpdateRecord` still found it detached. The message text is looked up
        /// by language keys.
        /// </summary>
        protected override void FinishUpdateRecord()
        {
            DataRow _currentRow = Data;

            if (_currentRow.RowState == DataRowState.Detached)
            {
                _currentRow["CreatedDate"] = System.DateTime.Now;
                _currentRow.Table.Rows.Add(_currentRow);
                MessageBox.Show(GetControlText(Language, @"GeneralMessage", @"AddRecordMessage", @"1000", Security.Language),
                GetControlText(Language, @"GeneralMessage", @"AddRecordMessage", @"1001", Security.Language),
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
            }
            else
                MessageBox.Show(GetControlText(Language, @"GeneralMessage", @"UpdateRecordMessage", @"1000", Security.Language),
                GetControlText(Language, @"GeneralMessage", @"AddRecordMessage", @"1001", Security.Language),
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);

            // Accepting the header row, its table and the payroll table marks them Unchanged, so
            // the next save only sends later edits. The row is then made active in the host and
            // the editor disposes itself.
            _currentRow.AcceptChanges();
            _currentRow.Table.AcceptChanges();
            _dsPdksDailyPayroll.Tables[0].AcceptChanges();

            SetActiveRecord(_currentRow);
            this.Dispose();
        }

        /// <summary>
        /// `GetChanges` returns a separate table holding only Added, Modified and Deleted rows, or
        /// null when nothing changed. The loop therefore works on that copy and sends one service
        /// call per changed row.
        /// </summary>
        private void UpdateDailyPayroll(string DailyTickingoffId, string TransactionId)
        {
            DataTable _aktarilacakDataTable = _dsPdksDailyPayroll.Tables[0].GetChanges();

            if (_aktarilacakDataTable != null)
            {
                foreach (DataRow dr in _aktarilacakDataTable.Rows)
                {
                    if (dr.RowState == DataRowState.Added)
                    { 
                        // Only the date part is replaced: a stored StartTime of 1900-01-01 08:30
                        // is sent as today at 08:30. Multiplier and Price go through
                        // Convert.ToInt16, so a null cell or a value above 32767 throws, and
                        // UpdateRecord then rolls back the whole save. A blank minimum or maximum
                        // is sent as midnight, which the calculation takes as no limit.
                        if(dr["DailyPayrollId"]== DBNull.Value)
                            dr["DailyPayrollId"] = _srvPdksManagement.SET_PDKS_TICKINGOFF_DAILY_PAYROLL(DailyTickingoffId,
                             Convert.ToInt16(dr["PayrollId"]),
                             System.DateTime.Now.Date.Add(Convert.ToDateTime(dr["StartTime"]).TimeOfDay),
                             System.DateTime.Now.Date.Add(Convert.ToDateTime(dr["EndTime"]).TimeOfDay),
                             System.DateTime.Now.Date.Add(dr["MinWorkingTime"] == DBNull.Value ? TimeSpan.Zero : Convert.ToDateTime(dr["MinWorkingTime"]).TimeOfDay),
                             System.DateTime.Now.Date.Add(dr["MaxJobRotation"] == DBNull.Value ? TimeSpan.Zero : Convert.ToDateTime(dr["MaxJobRotation"]).TimeOfDay),
                             System.DateTime.Now.Date.Add(Convert.ToDateTime(dr["AddTime"]).TimeOfDay),
                             Convert.ToInt16(dr["Multiplier"]),
                             Convert.ToInt16(dr["Price"]),
                              TransactionId);

                        dr["DailyTickingoffId"] = DailyTickingoffId;


                    }

                    else if (dr.RowState == DataRowState.Modified)
                    {
                        // Modified rows without a `DailyPayrollId` are skipped, so no update is
                        // sent for them.
                        if (dr["DailyPayrollId"] != DBNull.Value)
                            _srvPdksManagement.UPDATE_PDKS_TICKINGOFF_DAILY_PAYROLL(dr["DailyPayrollId"].ToString(),
                               DailyTickingoffId, Convert.ToInt16(dr["PayrollId"]),
                             System.DateTime.Now.Date.Add(Convert.ToDateTime(dr["StartTime"]).TimeOfDay),
                             System.DateTime.Now.Date.Add(Convert.ToDateTime(dr["EndTime"]).TimeOfDay),
                             System.DateTime.Now.Date.Add(Convert.ToDateTime(dr["MinWorkingTime"]).TimeOfDay),
                             System.DateTime.Now.Date.Add(Convert.ToDateTime(dr["MaxJobRotation"]).TimeOfDay),
                             System.DateTime.Now.Date.Add(Convert.ToDateTime(dr["AddTime"]).TimeOfDay),
                             Convert.ToInt16(dr["Multiplier"]),
                             Convert.ToInt16(dr["Price"]),
                             TransactionId);


                    }
                    else if (dr.RowState == DataRowState.Deleted)
                    {
                        // A Deleted row's current values cannot be read, so `RejectChanges`
                        // restores it long enough to read its id. `Delete` then marks it deleted
                        // again in the copy. A row without an id is not sent to the service.
                        dr.RejectChanges();
                        if (dr["DailyPayrollId"] != DBNull.Value)
                            _srvPdksManagement.DELETE_PDKS_TICKINGOFF_DAILY_PAYROLL(dr["DailyPayrollId"].ToString(), TransactionId);

                        dr.Delete();
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as `UpdateDailyPayroll`, applied to the break rows keyed by
        /// `TickinOfDailyLetId`. Here the start and end cells are sent as full `DateTime` values,
        /// without being moved onto today's date.
        /// </summary>
        private void UpdateDailyLet(string DailyTickingoffId, string TransactionId)
        {
            DataTable _aktarilacakDataTable = _dsPdksDailyLets.Tables[0].GetChanges();

            if (_aktarilacakDataTable != null)
            {
                foreach (DataRow dr in _aktarilacakDataTable.Rows)
                {
                    if (dr.RowState == DataRowState.Added)
                    {
                        if (dr["TickinOfDailyLetId"] == DBNull.Value)
                            dr["TickinOfDailyLetId"] = _srvPdksManagement.SET_PDKS_TICKINGOFF_DAILY_LETS(DailyTickingoffId,
                               dr["Description"].ToString(),
                               Convert.ToDateTime(dr["StartTime"]),
                               Convert.ToDateTime(dr["EndTime"]),
                               TransactionId);

                        dr["DailyTickingoffId"] = DailyTickingoffId;
                    }
                    else if (dr.RowState == DataRowState.Modified)
                    {
                        if (dr["TickinOfDailyLetId"] != DBNull.Value)
                            _srvPdksManagement.UPDATE_PDKS_TICKINGOFF_DAILY_LETS(dr["TickinOfDailyLetId"].ToString(),
                                DailyTickingoffId,
                              dr["Description"].ToString(),
                              Convert.ToDateTime(dr["StartTime"]),
                              Convert.ToDateTime(dr["EndTime"]),
                              TransactionId);
                    }
                    else if (dr.RowState == DataRowState.Deleted)
                    {
                        dr.RejectChanges();
                        if (dr["TickinOfDailyLetId"] != DBNull.Value)
                            _srvPdksManagement.DELETE_PDKS_TICKINGOFF_DAILY_LETS(dr["TickinOfDailyLetId"].ToString(), TransactionId);

                        dr.Delete();
                    }
                }
            }
        }

        /// <summary>
        /// Moves one row forward only when one exists. At the last row, or on a detached row in an
        /// empty table, nothing happens.
        /// </summary>
        public override void StartNextRecord()
        {
            DataRow CurretRow = Data;
            int CurrentRowIndex = CurretRow.Table.Rows.IndexOf(CurretRow);
            if ((CurrentRowIndex + 1) < CurretRow.Table.Rows.Count)
            {
                Data = CurretRow = CurretRow.Table.Rows[CurrentRowIndex + 1];
                RefreshState();
                StartLoadRecord();
                base.StartNextRecord();
            }
        }

        public override void StartPreviousRecord()
        {
            DataRow CurretRow = Data;
            int CurrentRowIndex = CurretRow.Table.Rows.IndexOf(CurretRow);
            // For example, at index 2 this moves to index 1; at index 0 the index test fails and
            // the row stays the same.
            if ((CurrentRowIndex - 1) >= 0)
            {
                Data = CurretRow = CurretRow.Table.Rows[CurrentRowIndex -1];
                StartLoadRecord();
                RefreshState();
                base.StartPreviousRecord();
            }
            base.StartPreviousRecord();
        }

        /// <summary>
        /// Jumps to index 0. `Rows[0]` throws on an empty table, and `RefreshState` keeps First
        /// disabled in that case.
        /// </summary>
        public override void StartFirstRecord()
        {
            DataRow CurretRow = Data;
            Data = CurretRow = CurretRow.Table.Rows[0];
            StartLoadRecord();
            RefreshState();
            base.StartFirstRecord();
        }

        public override void StartLastRecord()
        {
            DataRow CurretRow = Data;
            // Jumps to index `Count - 1`. For example, with 4 rows this is index 3.
            Data = CurretRow = CurretRow.Table.Rows[CurretRow.Table.Rows.Count - 1];
            StartLoadRecord();
            RefreshState();
            base.StartLastRecord();
        }

        /// <summary>
        /// Sets toolbar flags from `State` and then applies them with `SetToolBarSetting`. In
        /// LoadRecord state, New is always on, and Save, Copy and Delete need at least one row. The
        /// position checks then override Next and Last. For example, at index 2 of 3 rows, First
        /// and Previous are on and Next and Last are off. A detached row has index -1, so First and
        /// Previous are off and Next and Last are on when rows exist.
        /// </summary>
        public override void RefreshState()
        {
            switch (State)
            {
                case LoadControlState.LoadRecord:

                    Toolbarsettings.NewButton = true;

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

                    if (Data.Table.Rows.IndexOf(Data) < (Data.Table.Rows.Count - 1))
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

                // While a new row is being edited, only saving it or dropping it is allowed;
                // during a delete, every button is off.
                case LoadControlState.New:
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

        /// <summary>
        /// Column indexes follow the order given to `Columns.AddRange` in `InitializeComponent`: 1
        /// to 6 are start, end, add time, multiplier, minimum and maximum. Index 4 holds a number,
        /// which normally fails to parse as a date, so `ShortFormDateFormat` leaves it as it is.
        /// </summary>
        private void gridControl_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            switch (e.ColumnIndex)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                    ShortFormDateFormat(e);
                    break;
            }
        }

        private void gridControlPayroll_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 8 is the Sil link column; a negative `RowIndex` means the header was clicked.
            // On an Added row, `Delete` removes it at once with no service call. A loaded row is
            // marked Deleted, and the next save sends the delete.
            if (e.ColumnIndex == 8 && e.RowIndex >= 0 && gridControlPayroll.CurrentRow.DataBoundItem != null)
            {
                (gridControlPayroll.CurrentRow.DataBoundItem as DataRowView).Row.Delete();
            }
        }

        /// <summary>
        /// In the break grid, index 1 is the start time and index 2 is the end time.
        /// </summary>
        private void gridcontrolDailyLets_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            switch (e.ColumnIndex)
            {
                case 1:
                case 2:
                    ShortFormDateFormat(e);
                    break;
            }
        }

        private void gridcontrolDailyLets_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 3 is this grid's Sil link column; it deletes the same way as the payroll grid.
            if (e.ColumnIndex == 3 && e.RowIndex >= 0 && gridcontrolDailyLets.CurrentRow.DataBoundItem != null)
            {
                (gridcontrolDailyLets.CurrentRow.DataBoundItem as DataRowView).Row.Delete();
            }
        }

        /// <summary>
        /// Parses the cell's text with the current culture and shows only the time. For example, a
        /// value of 1900-01-01 08:30 is shown as "08:30". Text that does not parse leaves
        /// `FormattingApplied` false, so the grid shows the raw value.
        /// </summary>
        private void ShortFormDateFormat(DataGridViewCellFormattingEventArgs formatting)
        {
            if (formatting.Value != null)
            {
                try
                {
                    DateTime newDate = DateTime.Parse(formatting.Value.ToString());
                    formatting.Value = newDate.ToString("HH:mm");
                    formatting.FormattingApplied = true;
                }
                catch (FormatException)
                {
                    // Set to false in case there are other handlers interested trying to
                    // format this DataGridViewCellFormattingEventArgs instance.
                    formatting.FormattingApplied = false;
                }
            }
        }


        /// <summary>
        /// The keys match the bar items built in `InitializeComponent`: 1003 is Yeni Kayıt, 1000 is
        /// Kaydet and 1001 is Sil. Each action runs only when its toolbar flag is on, so the bar
        /// follows the same rules as `RefreshState`. Key 1002 has no item here and does nothing.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            switch (_item.Key)
            {
                case "1000":
                    //Kaydet
                    if (Toolbarsettings.SaveButton)
                        StartUpdateRecord();
                    break;

                case "1001":
                    //Sil
                    if (Toolbarsettings.DeleteButton)
                        StartDeleteRecord();
                    break;
                case "1002":
                    break;
                case "1003":
                    //Yeni
                    if (Toolbarsettings.NewButton)
                        StartNewRecord();
                    break;

            }
        }

        /// <summary>
        /// Builds the layout: an action bar on the left and three tabs. The tabs hold the general
        /// fields, the payroll grid (nine columns ending in a Sil link) and the break grid (four
        /// columns ending in a Sil link). Grid event handlers are hooked up here, and the cell
        /// handlers above rely on the column order set here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TickinOffMonthlyEdit));
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem1 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle1 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle1 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle2 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem2 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle2 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle3 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle4 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem3 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle3 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle4 = new GarriLio.DXUI.DXExplorerBarStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxExplorerBar1 = new GarriLio.DXUI.DXExplorerBar();
            this.tabControlEx1 = new WindowsControls.TabControl.TabControlEx();
            this.tabPage1 = new WindowsControls.TabControl.TabPage();
            this.mrPanel1 = new ApplicationManager.Controls.UIControl.MrPanel();
            this.mrLabel6 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.mrCombobox1 = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.label1 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.mrLabel5 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.txtDailyTickingoffName = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.dtLateTolerans = new System.Windows.Forms.DateTimePicker();
            this.txtDescription = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.mrLabel4 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.chkActive = new ApplicationManager.Controls.UIControl.MrCheckBox();
            this.dtEarlyTolerans = new System.Windows.Forms.DateTimePicker();
            this.mrLabel3 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.dtEndWorkingTime = new System.Windows.Forms.DateTimePicker();
            this.mrLabel1 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.mrLabel2 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.dtStartWorkingTime = new System.Windows.Forms.DateTimePicker();
            this.tabPage2 = new WindowsControls.TabControl.TabPage();
            this.gridControlPayroll = new ApplicationManager.Controls.UIControl.MrDataGridView();
            this.tabPage3 = new WindowsControls.TabControl.TabPage();
            this.gridcontrolDailyLets = new ApplicationManager.Controls.UIControl.MrDataGridView();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateTimeTimeColumn1 = new ApplicationManager.Controls.DateTimeTimeColumn();
            this.dateTimeTimeColumn2 = new ApplicationManager.Controls.DateTimeTimeColumn();
            this.dataGridViewLinkColumn1 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.cboPayroll = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dateTimeColumn1 = new ApplicationManager.Controls.DateTimeTimeColumn();
            this.Column6 = new ApplicationManager.Controls.DateTimeTimeColumn();
            this.Column4 = new ApplicationManager.Controls.DateTimeTimeColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new ApplicationManager.Controls.DateTimeColumn();
            this.Column2 = new ApplicationManager.Controls.DateTimeColumn();
            this.cboPrice = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dxExplorerPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEx1)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.mrPanel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPayroll)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolDailyLets)).BeginInit();
            this.SuspendLayout();
            // 
            // dxExplorerPanel1
            // 
            this.dxExplorerPanel1.AutoSort = true;
            this.dxExplorerPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dxExplorerPanel1.Controls.Add(this.dxExplorerBar1);
            this.dxExplorerPanel1.Image = null;
            this.dxExplorerPanel1.Location = new System.Drawing.Point(807, 56);
            this.dxExplorerPanel1.Name = "dxExplorerPanel1";
            this.dxExplorerPanel1.Size = new System.Drawing.Size(198, 244);
            this.dxExplorerPanel1.TabIndex = 0;
            // 
            // dxExplorerBar1
            // 
            this.dxExplorerBar1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.dxExplorerBar1.ForeColor = System.Drawing.Color.White;
            this.dxExplorerBar1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBar1.Image")));
            dxExplorerBarItem1.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem1.Bounds = new System.Drawing.Rectangle(15, 35, 148, 17);
            dxExplorerBarItem1.Description = null;
            dxExplorerBarItem1.Enabled = true;
            dxExplorerBarItem1.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem1.Image")));
            dxExplorerBarItem1.Key = "1003";
            stateStyle1.BackColor = System.Drawing.Color.Honeydew;
            stateStyle1.BorderColor = System.Drawing.Color.Gray;
            stateStyle1.FadeColor = System.Drawing.Color.DarkGray;
            stateStyle1.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle1.ForeColor = System.Drawing.Color.Blue;
            dxExplorerBarStyle1.HoverStyle = stateStyle1;
            stateStyle2.BackColor = System.Drawing.Color.Transparent;
            stateStyle2.BorderColor = System.Drawing.Color.Transparent;
            stateStyle2.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle2.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle2.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle1.NormalStyle = stateStyle2;
            dxExplorerBarItem1.Style = dxExplorerBarStyle1;
            dxExplorerBarItem1.Tag = null;
            dxExplorerBarItem1.Text = "Yeni Kayıt";
            dxExplorerBarItem2.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem2.Bounds = new System.Drawing.Rectangle(15, 57, 148, 17);
            dxExplorerBarItem2.Description = null;
            dxExplorerBarItem2.Enabled = true;
            dxExplorerBarItem2.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem2.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem2.Image")));
            dxExplorerBarItem2.Key = "1000";
            stateStyle3.BackColor = System.Drawing.Color.Transparent;
            stateStyle3.BorderColor = System.Drawing.Color.Gray;
            stateStyle3.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle3.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle3.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle2.HoverStyle = stateStyle3;
            stateStyle4.BackColor = System.Drawing.Color.Transparent;
            stateStyle4.BorderColor = System.Drawing.Color.Transparent;
            stateStyle4.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle4.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle4.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle2.NormalStyle = stateStyle4;
            dxExplorerBarItem2.Style = dxExplorerBarStyle2;
            dxExplorerBarItem2.Tag = null;
            dxExplorerBarItem2.Text = "Kaydet";
            dxExplorerBarItem3.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem3.Bounds = new System.Drawing.Rectangle(15, 79, 148, 17);
            dxExplorerBarItem3.Description = null;
            dxExplorerBarItem3.Enabled = true;
            dxExplorerBarItem3.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem3.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem3.Image")));
            dxExplorerBarItem3.Key = "1001";
            dxExplorerBarStyle3.HoverStyle = stateStyle1;
            dxExplorerBarStyle3.NormalStyle = stateStyle2;
            dxExplorerBarItem3.Style = dxExplorerBarStyle3;
            dxExplorerBarItem3.Tag = null;
            dxExplorerBarItem3.Text = "Sil";
            this.dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            dxExplorerBarItem1,
            dxExplorerBarItem2,
            dxExplorerBarItem3});
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 20);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Draw;
            this.dxExplorerBar1.Size = new System.Drawing.Size(178, 189);
            dxExplorerBarStyle4.HoverStyle = stateStyle1;
            dxExplorerBarStyle4.NormalStyle = stateStyle2;
            this.dxExplorerBar1.Style = dxExplorerBarStyle4;
            this.dxExplorerBar1.TabIndex = 14;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new GarriLio.DXUI.DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            // 
            // tabControlEx1
            // 
            this.tabControlEx1.BackColor = System.Drawing.Color.Transparent;
            this.tabControlEx1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tabControlEx1.DrawMode = WindowsControls.TabControl.TabDrawMode.OwnerDrawnFixed;
            this.tabControlEx1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.tabControlEx1.Location = new System.Drawing.Point(23, 44);
            this.tabControlEx1.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tabControlEx1.Name = "tabControlEx1";
            this.tabControlEx1.SelectedIndex = 1;
            this.tabControlEx1.SelectedTabColor = System.Drawing.Color.Black;
            this.tabControlEx1.SelectedTabFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tabControlEx1.Size = new System.Drawing.Size(781, 451);
            this.tabControlEx1.TabColor = System.Drawing.Color.Silver;
            this.tabControlEx1.TabGradientColor = System.Drawing.Color.Black;
            this.tabControlEx1.TabHeight = 20;
            this.tabControlEx1.TabIndex = 2;
            this.tabControlEx1.Tabs.AddRange(new WindowsControls.TabControl.TabPage[] {
            this.tabPage1,
            this.tabPage2,
            this.tabPage3});
            this.tabControlEx1.TabsBackColor = System.Drawing.Color.Black;
            this.tabControlEx1.TabsLayout = WindowsControls.TabControl.TabsLayout.Stretch;
            this.tabControlEx1.Text = "tabControlEx1";
            // 
            // tabPage1
            // 
            this.tabPage1.AutoSize = true;
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPage1.CloseButton = false;
            this.tabPage1.Controls.Add(this.mrPanel1);
            this.tabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage1.Location = new System.Drawing.Point(0, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(779, 424);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Genel Bilgiler";
            // 
            // mrPanel1
            // 
            this.mrPanel1.Controls.Add(this.mrLabel6);
            this.mrPanel1.Controls.Add(this.mrCombobox1);
            this.mrPanel1.Controls.Add(this.label1);
            this.mrPanel1.Controls.Add(this.mrLabel5);
            this.mrPanel1.Controls.Add(this.txtDailyTickingoffName);
            this.mrPanel1.Controls.Add(this.dtLateTolerans);
            this.mrPanel1.Controls.Add(this.txtDescription);
            this.mrPanel1.Controls.Add(this.mrLabel4);
            this.mrPanel1.Controls.Add(this.chkActive);
            this.mrPanel1.Controls.Add(this.dtEarlyTolerans);
            this.mrPanel1.Controls.Add(this.mrLabel3);
            this.mrPanel1.Controls.Add(this.dtEndWorkingTime);
            this.mrPanel1.Controls.Add(this.mrLabel1);
            this.mrPanel1.Controls.Add(this.mrLabel2);
            this.mrPanel1.Controls.Add(this.dtStartWorkingTime);
            this.mrPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrPanel1.Location = new System.Drawing.Point(0, 0);
            this.mrPanel1.Name = "mrPanel1";
            this.mrPanel1.Size = new System.Drawing.Size(779, 424);
            this.mrPanel1.TabIndex = 125;
            // 
            // mrLabel6
            // 
            this.mrLabel6.AutoSize = true;
            this.mrLabel6.BackColor = System.Drawing.Color.Black;
            this.mrLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel6.ForeColor = System.Drawing.Color.White;
            this.mrLabel6.Location = new System.Drawing.Point(52, 65);
            this.mrLabel6.Name = "mrLabel6";
            this.mrLabel6.Size = new System.Drawing.Size(28, 13);
            this.mrLabel6.TabIndex = 126;
            this.mrLabel6.Text = "İzin";
            // 
            // mrCombobox1
            // 
            this.mrCombobox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mrCombobox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mrCombobox1.FormattingEnabled = true;
            this.mrCombobox1.Location = new System.Drawing.Point(86, 62);
            this.mrCombobox1.Name = "mrCombobox1";
            this.mrCombobox1.Size = new System.Drawing.Size(659, 21);
            this.mrCombobox1.TabIndex = 125;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(35, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 103;
            this.label1.Text = "Tanımı";
            // 
            // mrLabel5
            // 
            this.mrLabel5.AutoSize = true;
            this.mrLabel5.BackColor = System.Drawing.Color.Black;
            this.mrLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel5.ForeColor = System.Drawing.Color.White;
            this.mrLabel5.Location = new System.Drawing.Point(461, 40);
            this.mrLabel5.Name = "mrLabel5";
            this.mrLabel5.Size = new System.Drawing.Size(85, 13);
            this.mrLabel5.TabIndex = 124;
            this.mrLabel5.Text = "Geç Gelme T.";
            // 
            // txtDailyTickingoffName
            // 
            this.txtDailyTickingoffName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDailyTickingoffName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtDailyTickingoffName.Location = new System.Drawing.Point(86, 10);
            this.txtDailyTickingoffName.Name = "txtDailyTickingoffName";
            this.txtDailyTickingoffName.Size = new System.Drawing.Size(659, 21);
            this.txtDailyTickingoffName.TabIndex = 96;
            // 
            // dtLateTolerans
            // 
            this.dtLateTolerans.CustomFormat = "HH:mm";
            this.dtLateTolerans.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtLateTolerans.Location = new System.Drawing.Point(546, 37);
            this.dtLateTolerans.Name = "dtLateTolerans";
            this.dtLateTolerans.ShowUpDown = true;
            this.dtLateTolerans.Size = new System.Drawing.Size(69, 20);
            this.dtLateTolerans.TabIndex = 123;
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtDescription.Location = new System.Drawing.Point(86, 89);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(659, 301);
            this.txtDescription.TabIndex = 102;
            // 
            // mrLabel4
            // 
            this.mrLabel4.AutoSize = true;
            this.mrLabel4.BackColor = System.Drawing.Color.Black;
            this.mrLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel4.ForeColor = System.Drawing.Color.White;
            this.mrLabel4.Location = new System.Drawing.Point(289, 40);
            this.mrLabel4.Name = "mrLabel4";
            this.mrLabel4.Size = new System.Drawing.Size(96, 13);
            this.mrLabel4.TabIndex = 122;
            this.mrLabel4.Text = "Erken Çıkma T.";
            // 
            // chkActive
            // 
            this.chkActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkActive.BackColor = System.Drawing.Color.Black;
            this.chkActive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActive.ForeColor = System.Drawing.Color.White;
            this.chkActive.Location = new System.Drawing.Point(38, 396);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(59, 18);
            this.chkActive.TabIndex = 113;
            this.chkActive.Text = "Aktif";
            this.chkActive.UseVisualStyleBackColor = false;
            // 
            // dtEarlyTolerans
            // 
            this.dtEarlyTolerans.CustomFormat = "HH:mm";
            this.dtEarlyTolerans.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEarlyTolerans.Location = new System.Drawing.Point(386, 37);
            this.dtEarlyTolerans.Name = "dtEarlyTolerans";
            this.dtEarlyTolerans.ShowUpDown = true;
            this.dtEarlyTolerans.Size = new System.Drawing.Size(69, 20);
            this.dtEarlyTolerans.TabIndex = 121;
            // 
            // mrLabel3
            // 
            this.mrLabel3.AutoSize = true;
            this.mrLabel3.BackColor = System.Drawing.Color.Black;
            this.mrLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel3.ForeColor = System.Drawing.Color.White;
            this.mrLabel3.Location = new System.Drawing.Point(161, 40);
            this.mrLabel3.Name = "mrLabel3";
            this.mrLabel3.Size = new System.Drawing.Size(51, 13);
            this.mrLabel3.TabIndex = 120;
            this.mrLabel3.Text = "İş Sonu";
            // 
            // dtEndWorkingTime
            // 
            this.dtEndWorkingTime.CustomFormat = "HH:mm";
            this.dtEndWorkingTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEndWorkingTime.Location = new System.Drawing.Point(214, 38);
            this.dtEndWorkingTime.Name = "dtEndWorkingTime";
            this.dtEndWorkingTime.ShowUpDown = true;
            this.dtEndWorkingTime.Size = new System.Drawing.Size(69, 20);
            this.dtEndWorkingTime.TabIndex = 119;
            // 
            // mrLabel1
            // 
            this.mrLabel1.AutoSize = true;
            this.mrLabel1.BackColor = System.Drawing.Color.Black;
            this.mrLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel1.ForeColor = System.Drawing.Color.White;
            this.mrLabel1.Location = new System.Drawing.Point(21, 89);
            this.mrLabel1.Name = "mrLabel1";
            this.mrLabel1.Size = new System.Drawing.Size(59, 13);
            this.mrLabel1.TabIndex = 116;
            this.mrLabel1.Text = "Açıklama";
            // 
            // mrLabel2
            // 
            this.mrLabel2.AutoSize = true;
            this.mrLabel2.BackColor = System.Drawing.Color.Black;
            this.mrLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel2.ForeColor = System.Drawing.Color.White;
            this.mrLabel2.Location = new System.Drawing.Point(34, 40);
            this.mrLabel2.Name = "mrLabel2";
            this.mrLabel2.Size = new System.Drawing.Size(46, 13);
            this.mrLabel2.TabIndex = 118;
            this.mrLabel2.Text = "İş Başı";
            // 
            // dtStartWorkingTime
            // 
            this.dtStartWorkingTime.CustomFormat = "HH:mm";
            this.dtStartWorkingTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStartWorkingTime.Location = new System.Drawing.Point(86, 38);
            this.dtStartWorkingTime.Name = "dtStartWorkingTime";
            this.dtStartWorkingTime.ShowUpDown = true;
            this.dtStartWorkingTime.Size = new System.Drawing.Size(69, 20);
            this.dtStartWorkingTime.TabIndex = 117;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.CloseButton = false;
            this.tabPage2.Controls.Add(this.gridControlPayroll);
            this.tabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage2.Location = new System.Drawing.Point(0, 0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(779, 424);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Bodro Alanları";
            // 
            // gridControlPayroll
            // 
            this.gridControlPayroll.AllowUserToOrderColumns = true;
            this.gridControlPayroll.AllowUserToResizeColumns = false;
            this.gridControlPayroll.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            this.gridControlPayroll.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridControlPayroll.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridControlPayroll.BackgroundColor = System.Drawing.Color.Black;
            this.gridControlPayroll.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            this.gridControlPayroll.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridControlPayroll.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridControlPayroll.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cboPayroll,
            this.dateTimeColumn1,
            this.Column6,
            this.Column4,
            this.Column5,
            this.Column1,
            this.Column2,
            this.cboPrice,
            this.Column7});
            this.gridControlPayroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPayroll.Location = new System.Drawing.Point(0, 0);
            this.gridControlPayroll.MultiSelect = false;
            this.gridControlPayroll.Name = "gridControlPayroll";
            this.gridControlPayroll.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridControlPayroll.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridControlPayroll.RowHeadersWidth = 25;
            this.gridControlPayroll.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            this.gridControlPayroll.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gridControlPayroll.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridControlPayroll.ShowCellErrors = false;
            this.gridControlPayroll.ShowEditingIcon = false;
            this.gridControlPayroll.ShowRowErrors = false;
            this.gridControlPayroll.Size = new System.Drawing.Size(779, 424);
            this.gridControlPayroll.TabIndex = 153;
            this.gridControlPayroll.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridControl_CellFormatting);
            this.gridControlPayroll.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridControlPayroll_CellContentClick);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.Transparent;
            this.tabPage3.CloseButton = false;
            this.tabPage3.Controls.Add(this.gridcontrolDailyLets);
            this.tabPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage3.Location = new System.Drawing.Point(0, 0);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(824, 698);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Mola";
            // 
            // gridcontrolDailyLets
            // 
            this.gridcontrolDailyLets.AllowUserToOrderColumns = true;
            this.gridcontrolDailyLets.AllowUserToResizeColumns = false;
            this.gridcontrolDailyLets.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            this.gridcontrolDailyLets.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridcontrolDailyLets.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridcontrolDailyLets.BackgroundColor = System.Drawing.Color.Black;
            this.gridcontrolDailyLets.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            this.gridcontrolDailyLets.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridcontrolDailyLets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridcontrolDailyLets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.dateTimeTimeColumn1,
            this.dateTimeTimeColumn2,
            this.dataGridViewLinkColumn1});
            this.gridcontrolDailyLets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolDailyLets.Location = new System.Drawing.Point(0, 0);
            this.gridcontrolDailyLets.MultiSelect = false;
            this.gridcontrolDailyLets.Name = "gridcontrolDailyLets";
            this.gridcontrolDailyLets.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridcontrolDailyLets.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.gridcontrolDailyLets.RowHeadersWidth = 25;
            this.gridcontrolDailyLets.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            this.gridcontrolDailyLets.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.gridcontrolDailyLets.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridcontrolDailyLets.ShowCellErrors = false;
            this.gridcontrolDailyLets.ShowEditingIcon = false;
            this.gridcontrolDailyLets.ShowRowErrors = false;
            this.gridcontrolDailyLets.Size = new System.Drawing.Size(824, 698);
            this.gridcontrolDailyLets.TabIndex = 154;
            this.gridcontrolDailyLets.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridcontrolDailyLets_CellFormatting);
            this.gridcontrolDailyLets.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridcontrolDailyLets_CellContentClick);
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.DataPropertyName = "Description";
            this.Column3.HeaderText = "Açıklama";
            this.Column3.Name = "Column3";
            // 
            // dateTimeTimeColumn1
            // 
            this.dateTimeTimeColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dateTimeTimeColumn1.CustomFormat = null;
            this.dateTimeTimeColumn1.DataPropertyName = "StartTime";
            this.dateTimeTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeTimeColumn1.HeaderText = "Bşl. Saati";
            this.dateTimeTimeColumn1.Name = "dateTimeTimeColumn1";
            this.dateTimeTimeColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dateTimeTimeColumn1.ShowUpDown = true;
            this.dateTimeTimeColumn1.Width = 70;
            // 
            // dateTimeTimeColumn2
            // 
            this.dateTimeTimeColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dateTimeTimeColumn2.CustomFormat = null;
            this.dateTimeTimeColumn2.DataPropertyName = "EndTime";
            this.dateTimeTimeColumn2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeTimeColumn2.HeaderText = "Btş.Saati";
            this.dateTimeTimeColumn2.Name = "dateTimeTimeColumn2";
            this.dateTimeTimeColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dateTimeTimeColumn2.ShowUpDown = true;
            this.dateTimeTimeColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dateTimeTimeColumn2.Width = 70;
            // 
            // dataGridViewLinkColumn1
            // 
            this.dataGridViewLinkColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle9.NullValue = "Sil";
            this.dataGridViewLinkColumn1.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewLinkColumn1.HeaderText = "Sil";
            this.dataGridViewLinkColumn1.LinkColor = System.Drawing.Color.White;
            this.dataGridViewLinkColumn1.Name = "dataGridViewLinkColumn1";
            this.dataGridViewLinkColumn1.Text = "Sil";
            this.dataGridViewLinkColumn1.UseColumnTextForLinkValue = true;
            this.dataGridViewLinkColumn1.VisitedLinkColor = System.Drawing.Color.White;
            this.dataGridViewLinkColumn1.Width = 30;
            // 
            // cboPayroll
            // 
            this.cboPayroll.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cboPayroll.DataPropertyName = "PayRollId";
            this.cboPayroll.DisplayStyleForCurrentCellOnly = true;
            this.cboPayroll.FillWeight = 179.6954F;
            this.cboPayroll.HeaderText = "Bodro Alanı";
            this.cboPayroll.Name = "cboPayroll";
            this.cboPayroll.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cboPayroll.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dateTimeColumn1
            // 
            this.dateTimeColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dateTimeColumn1.CustomFormat = null;
            this.dateTimeColumn1.DataPropertyName = "StartTime";
            this.dateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeColumn1.HeaderText = "Bşl. Saati";
            this.dateTimeColumn1.Name = "dateTimeColumn1";
            this.dateTimeColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dateTimeColumn1.ShowUpDown = true;
            this.dateTimeColumn1.Width = 70;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column6.CustomFormat = null;
            this.Column6.DataPropertyName = "EndTime";
            this.Column6.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Column6.HeaderText = "Btş.Saati";
            this.Column6.Name = "Column6";
            this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column6.ShowUpDown = true;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column6.Width = 70;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column4.CustomFormat = null;
            this.Column4.DataPropertyName = "AddTime";
            this.Column4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Column4.HeaderText = "Ekle";
            this.Column4.Name = "Column4";
            this.Column4.ShowUpDown = true;
            this.Column4.Width = 70;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column5.DataPropertyName = "Multiplier";
            this.Column5.HeaderText = "Çarpan";
            this.Column5.Name = "Column5";
            this.Column5.Width = 70;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column1.CustomFormat = "HH:mm";
            this.Column1.DataPropertyName = "MinWorkingTime";
            this.Column1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Column1.HeaderText = "Min.Çalş.";
            this.Column1.Name = "Column1";
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.ShowUpDown = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column1.Width = 70;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column2.CustomFormat = "HH:mm";
            this.Column2.DataPropertyName = "MaxJobRotation";
            this.Column2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Column2.HeaderText = "Max.Çalış.";
            this.Column2.Name = "Column2";
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column2.ShowUpDown = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column2.Width = 70;
            // 
            // cboPrice
            // 
            this.cboPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cboPrice.DataPropertyName = "Price";
            this.cboPrice.DisplayStyleForCurrentCellOnly = true;
            this.cboPrice.HeaderText = "Ücret";
            this.cboPrice.Name = "cboPrice";
            this.cboPrice.Width = 70;
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle12.NullValue = "Sil";
            this.Column7.DefaultCellStyle = dataGridViewCellStyle12;
            this.Column7.HeaderText = "Sil";
            this.Column7.LinkColor = System.Drawing.Color.White;
            this.Column7.Name = "Column7";
            this.Column7.Text = "Sil";
            this.Column7.UseColumnTextForLinkValue = true;
            this.Column7.VisitedLinkColor = System.Drawing.Color.White;
            this.Column7.Width = 30;
            // 
            // TickinOffMonthlyEdit
            // 
            this.CaptionImage = ((System.Drawing.Image)(resources.GetObject("$this.CaptionImage")));
            this.Controls.Add(this.dxExplorerPanel1);
            this.Controls.Add(this.tabControlEx1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Modül Grubu";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "TickinOffMonthlyEdit";
            this.Panel = this.tabControlEx1;
            this.Size = new System.Drawing.Size(869, 808);
            this.dxExplorerPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEx1)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.mrPanel1.ResumeLayout(false);
            this.mrPanel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPayroll)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolDailyLets)).EndInit();
            this.ResumeLayout(false);

        }

        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel1;
        private WindowsControls.TabControl.TabControlEx tabControlEx1;
        private WindowsControls.TabControl.TabPage tabPage1;
        private WindowsControls.TabControl.TabPage tabPage2;
        private System.ComponentModel.IContainer components;
        private ApplicationManager.Controls.UIControl.MrCheckBox chkActive;
        private ApplicationManager.Controls.UIControl.MrTextBox txtDescription;
        private ApplicationManager.Controls.UIControl.MrTextBox txtDailyTickingoffName;
        private ApplicationManager.Controls.UIControl.MrLabel label1;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel1;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel2;
        private System.Windows.Forms.DateTimePicker dtStartWorkingTime;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel4;
        private System.Windows.Forms.DateTimePicker dtEarlyTolerans;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel3;
        private System.Windows.Forms.DateTimePicker dtEndWorkingTime;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel5;
        private System.Windows.Forms.DateTimePicker dtLateTolerans;
        /// <summary>
        /// Editable grid bound to `_dsPdksDailyPayroll.Tables[0]`. Its two Sil link columns and the
        /// combo columns depend on fixed positions and on the lookup tables bound in
        /// `FinishInitialize`.
        /// </summary>
        private ApplicationManager.Controls.UIControl.MrDataGridView gridControlPayroll;
        private ApplicationManager.Controls.UIControl.MrPanel mrPanel1;
        private WindowsControls.TabControl.TabPage tabPage3;
        private ApplicationManager.Controls.UIControl.MrDataGridView gridcontrolDailyLets;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private ApplicationManager.Controls.DateTimeTimeColumn dateTimeTimeColumn1;
        private ApplicationManager.Controls.DateTimeTimeColumn dateTimeTimeColumn2;
        private System.Windows.Forms.DataGridViewLinkColumn dataGridViewLinkColumn1;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel6;
        /// <summary>
        /// Leave selector bound to `_dsPdksLets.Tables[0]`. Index 0 is the placeholder row added in
        /// `Initialize`, and its `SelectedValue` is copied into `LetTimeId` on save.
        /// </summary>
        private ApplicationManager.Controls.UIControl.MrCombobox mrCombobox1;
        private GarriLio.DXUI.DXExplorerBar dxExplorerBar1;
        private System.Windows.Forms.DataGridViewComboBoxColumn cboPayroll;
        private ApplicationManager.Controls.DateTimeTimeColumn dateTimeColumn1;
        private ApplicationManager.Controls.DateTimeTimeColumn Column6;
        private ApplicationManager.Controls.DateTimeTimeColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private ApplicationManager.Controls.DateTimeColumn Column1;
        private ApplicationManager.Controls.DateTimeColumn Column2;
        private System.Windows.Forms.DataGridViewComboBoxColumn cboPrice;
        private System.Windows.Forms.DataGridViewLinkColumn Column7;
    }
}
