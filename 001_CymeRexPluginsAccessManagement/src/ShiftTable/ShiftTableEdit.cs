/*
 * Edits one shift table at a time: a name, a number and an active flag in the header, plus up to
 * six rows of weekday times in the grid, all read and written through the access-management web
 * service. The current table is the DataRow in Data, taken from the list that Initialize fetches
 * when the screen opens with no record; its time rows sit in _dsShiftTableTimes, which the grid
 * edits directly. Each operation is split into Start, plain and Finish overrides of the base
 * class: Start overrides prepare controls and state and then call base, the plain overrides make
 * the service calls, and Finish overrides push results back into the controls. A save writes the
 * header and every changed time row inside one service transaction. RefreshState turns the
 * record's state and position into toolbar flags, and the side-panel actions check those same
 * flags.
 */
using System;
using System.Collections;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using ApplicationManager;
using ApplicationManager.Attribute;
using ApplicationManager.Controls;
using ApplicationManager.Controls.UIControl;
using WindowsControls.TabControl;
using GarriLio.DXUI;
using srvcAccessManagement;

namespace CymeRex.Plugins.AccessManagement.ShiftTable
{
    [PluginAttribute("64E3ACC3-598E-4304-838E-78E075F53DD1","Geçiş Tablosu Tanımlar ve Görüntüler","Geçiş Tablosu",false,0)]
    public partial class ShiftTableEdit : DXContainerControl 
    {
        /// <summary>
        /// Time rows of the current table, filled by LoadRecord and bound to the grid by
        /// FinishLoadRecord. Each row holds a ShiftTimeId, a time and a count for each weekday
        /// (PztTimeS/PztCount through PazTimeS/PazCount), plus ShiftTableTimeId once stored. The
        /// grid shows only the time columns. UpdateShiftTimes reads each row's state to decide
        /// whether to insert, update or delete it.
        /// </summary>
        DataSet _dsShiftTableTimes;
        /// <summary>
        /// List of stored tables, fetched only when the screen opens without a record. Data then
        /// points into its first table, and the navigation methods move through Data.Table.
        /// </summary>
        DataSet _dsShiftTables;
        /// <summary>
        /// Service proxy shared by every call; the constructor sets its URL and security header.
        /// </summary>
        srvcAccessManagement.AccessManagement _srvAccessControlManager = new srvcAccessManagement.AccessManagement();
        /// <summary>
        /// Carries the database name and user id, and is sent with every call once attached to the
        /// proxy.
        /// </summary>
        srvcAccessManagement.SecurityHeader _SecurityHeader = new srvcAccessManagement.SecurityHeader();
        public ShiftTableEdit()
        {
            InitializeComponent();
            // The URL is Settings.URL followed by the proxy's type name and ".asmx", so a base of
            // "X/" gives "X/AccessManagement.asmx". Any exception here is swallowed, and only the
            // settings made before it stay in place.
            try
            {
                //Servis Adresi
                this._srvAccessControlManager.Url = this.Settings.URL + _srvAccessControlManager.GetType().Name + ".asmx";
                //Haber baş lığında veri tabanı ve kullanıcı bilgimiz emelektedir
                this._SecurityHeader.DataBase = this.Security.DataBaseName;
                this._SecurityHeader.UserId = this.Security.UserId;
                // The header is attached only after both of its fields are set.
                this._srvAccessControlManager.SecurityHeaderValue = _SecurityHeader;
            }
            catch
            {
            }
            //Gridview kutucukları bizim ekleme ve silme yapmam için gerekli olduğundan CymeRex gridview datasource özelliği verildiği zaman o anda
            //Satır ekleme ve silme özellikleri açılıyordu, bu yüzden datasource alındığı anda satır sayısı kadar kutu ekleme ve silme özellikleri açılıyor
            this.mrDataGridView1.AutoGenerateColumns = false;
            //Kullanıcı tarafından satır eklendiği zaman
            this.mrDataGridView1.UserAddedRow += new DataGridViewRowEventHandler(mrDataGridView1_UserAddedRow);
            //Kullanıcı tarafından satır silindiği zaman
            this.mrDataGridView1.RowsRemoved +=new DataGridViewRowsRemovedEventHandler(mrDataGridView1_RowsRemoved);
        }

        /// <summary>
        /// Each side-panel item's text is replaced by the localized text found under its Key
        /// ("1000" to "1003"). dxExplorerBar1_SelectedChange dispatches on these same keys.
        /// </summary>
        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            foreach (DXExplorerBarItem _item in this.dxExplorerBar1.Items)
                _item.Text = base.GetControlText(this.Language, "DxExplorerBar", "ItemMessage", _item.Key, this.Security.Language); 
        }

        #region Gridview olaylarını ayarlar
        /// <summary>
        /// Keeps the grid at six time rows. Setting AllowUserToAddRows to false removes the
        /// placeholder row and fires this handler again. With six real rows the count is 6, 6 &lt;
        /// 6 is false, so adding stays off. After a delete leaves 5, adding is turned back on.
        /// </summary>
        void mrDataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            lock(mrDataGridView1)
            {
                this.mrDataGridView1.AllowUserToAddRows = this.mrDataGridView1.Rows.Count < 6;
            }
        }

        /// <summary>
        /// Rows.Count includes the new-row placeholder. Once the sixth row is typed in, the count
        /// is 6 + 1 = 7, which is not below 7, so adding is switched off and the placeholder
        /// disappears.
        /// </summary>
        void mrDataGridView1_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            this.mrDataGridView1.AllowUserToAddRows = this.mrDataGridView1.Rows.Count < 7;
        }
        #endregion

        #region Kayıt Oluşturmak,açmak,silmek, Kaydetmek,Kayıtlar arası gezinme işlemlerini yapar
        /// <summary>
        /// Kontrol oluşturulurken ayarlanacak değerleri set eder
        /// </summary>
        public override void StartInitialize()
        {
            base.StartInitialize();
        }

        /// <summary>
        /// Oluşturulan kontrolu doldurma alanı
        /// Opened from the menu, no list hands the screen a record: the stored tables come from
        /// the service.
        /// </summary>
        public override void Initialize()
        {
            // This runs only when no caller supplied a record, and it passes null for every
            // filter. If Data is already set, _dsShiftTables stays null and FinishInitialize
            // leaves the supplied row alone.
            if (this.Data == null)
                _dsShiftTables = this._srvAccessControlManager.GET_ACCESSCONTROL_SHIFTTABLE(null, null, null, null, null, null);
        }

        /// <summary>
        /// Kontrol oluşturma bittiği anda çalışır ve doldurma bittidiği anda çalışır
        /// Shows the first stored table, or a new one when there is none.
        /// </summary>
        protected override void FinishInitialize()
        {
            // A null list means the record came from the caller, so nothing is chosen here.
            if (_dsShiftTables == null)
                return;
            DataTable _table = _dsShiftTables.Tables[0];
            // An empty list yields a detached new row of the same table. Data.Table therefore
            // still points at the list, so a later save can add the row and navigation can find
            // it.
            this.Data = _table.Rows.Count > 0 ? _table.Rows[0] : _table.NewRow();
            // The state follows the same choice: Load for the stored first row, New for a fresh
            // one.
            this.State = _table.Rows.Count > 0 ? ApplicationManager.Enumerate.LoadControlState.Load : ApplicationManager.Enumerate.LoadControlState.New;
            StartLoadRecord();
        }

        /// <summary>
        /// Seçilen kaydı veritabanında aradıktan sonra bulunan kaydı doldurma alanı
        /// </summary>
        /// <returns>Bulunan kyıt</returns>
        public override void LoadRecord()
        {
            try
            {
                //Tablonun saatlerini getir
                this._dsShiftTableTimes = this._srvAccessControlManager.GET_ACCESSCONTROL_SHIFTTABLE_SHIFTTIMES(this.Data["ShiftTableId"].ToString());
            }
            catch (Exception ex)
            {
                this.ErrorMessage( ex.Message);
                Thread.CurrentThread.Abort();
            }
        }

        /// <summary>
        /// Bulunan kaydın verilerini kontrollere aktardığı alan
        /// </summary>
        public override void StartLoadRecord()
        {
            // Layout is suspended while the header controls are filled and resumed at the end.
            this.SuspendLayout();
            DataRow _row = this.Data;
            // A detached row has never been saved, so the caption shows the localized add-record
            // message instead of a name.
            if (_row.RowState == DataRowState.Detached)
                this.DescriptionText = this.GetControlText(this.Language, "GeneralMessage", "AddRecordMessage", "1002", this.Security.Language);
            else
                this.DescriptionText = _row["ShiftTableName"].ToString();

            this.txtShiftTableName.Text = _row["ShiftTableName"].ToString();
            this.txtShiftTableNo.Text = _row["ShiftTableNo"].ToString();
            // A null Active value shows as checked, so new tables start out active.
            if (_row["Active"] != System.DBNull.Value)
                this.chkActive.Checked = Convert.ToBoolean(_row["Active"]);
            else
                this.chkActive.Checked = true;
            
            this.ResumeLayout(true);
            // Toolbar flags are set for the newly shown row before the base class takes over.
            RefreshState();
            base.StartLoadRecord();
        }

        /// <summary>
        /// Kayıt bulunduğu an gerçekleşen son işlemler alanıdır
        /// </summary>
        protected override void FinishLoadRecord()
        {
            // AutoGenerateColumns was turned off in the constructor, so only the designer columns,
            // bound by DataPropertyName to the seven weekday time fields and the delete link,
            // appear.
            this.mrDataGridView1.DataSource = _dsShiftTableTimes.Tables[0];
            // Applies the same limit as UserAddedRow to a freshly bound table: with 6 rows plus
            // the placeholder, adding is switched off.
            mrDataGridView1.AllowUserToAddRows = mrDataGridView1.Rows.Count < 7;
        }

        /// <summary>
        /// Yeni kayıt oluşturmak için gerekli ayarları yapar ve LoadRecord() metodunu çağırır
        /// </summary>
        public override void StartNewRecord()
        {
            // The new row is created from the current row's table, so Data must not be null. The
            // row stays detached until FinishUpdateRecord adds it to the table.
            this.Data = this.Data.Table.NewRow();
            //Kayıt tipini Yeni olarak belirlenir
            this.State = ApplicationManager.Enumerate.LoadControlState.New;
            RefreshState();
            StartLoadRecord();
        }

        /// <summary>
        /// Kaydı veritabanından silmek için gerekli işlemlerin bulunduğu metoddur
        /// Bulunan kayda göre gerekli filtrelemeler yapılarak kaydı siler
        /// </summary>
        public override void DeleteRecord()
        {
            try
            {
                // Only a row with an id exists on the service. A never-saved row skips the call,
                // and no transaction is passed.
                if (this.Data["ShiftTableId"] != System.DBNull.Value)
                    this._srvAccessControlManager.DELETE_ACCESSCONTROL_SHIFTTABLE(this.Data["ShiftTableId"].ToString(), null);
            }
            catch (Exception ex)
            {
                // Shows the message, then aborts the calling thread, so the steps after this one
                // do not run.
                this.ErrorMessage( ex.Message);
                Thread.CurrentThread.Abort();
            }
        }

        /// <summary>
        /// Seçilen kaydı silmek için gerekli ayarları yapan alan
        /// Silinecek kaydın Detachd state mi yani silinmiş mi kontrolü yapılıyor
        /// </summary>
        public override void StartDeleteRecord()
        {
            //Silme izni yoksa uyarı verir.
            if (this.Security.IsDelete == false && this.Data.RowState != DataRowState.Detached)
            {
                // The permission check applies only to stored rows; an unsaved new row can always
                // be discarded.
                System.Windows.Forms.MessageBox.Show(this.GetControlText(this.Language, "GeneralMessage", "DeleteMessage", "1003", this.Security.Language), 
                    this.GetControlText(this.Language, "GeneralMessage", "DeleteMessage", "1001", this.Security.Language), 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Stored rows need a Yes answer to a question built from the table name and localized
            // text; answering No leaves state unchanged.
            if (this.Data.RowState != DataRowState.Detached)
            {
                if(DialogResult.No == System.Windows.Forms.MessageBox.Show(
                    this.Data["ShiftTableName"].ToString() + this.GetControlText(this.Language, "GeneralMessage", "DeleteMessage", "1002", this.Security.Language),
                    this.GetControlText(this.Language, "GeneralMessage", "DeleteMessage", "1001", this.Security.Language),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;
            }

            // In the Delete state, RefreshState disables every toolbar button before base
            // continues.
            this.State = ApplicationManager.Enumerate.LoadControlState.Delete;
            RefreshState();
            base.StartDeleteRecord();
        }

        /// <summary>
        /// Kaydı sildikten sonra geriye kalan kayıtları datasource data tablosundan görüntüler
        /// </summary>
        protected override void FinishDeleteRecord()
        {
            // Chooses the row to show next before deleting the current one, so the indices are
            // still valid. For rows [A, B, C], deleting B (index 1) shows A, deleting A (index 0)
            // shows B, and deleting the only row shows a new empty row.
            DataRow _yeni = this.Data;

            if (this.Data.Table.Rows.IndexOf(this.Data) > 0)
            {
                _yeni = this.Data.Table.Rows[this.Data.Table.Rows.IndexOf(this.Data) - 1];
                this.Data.Delete();
            }
            else if (this.Data.Table.Rows.IndexOf(this.Data) == 0)
            {
                if (this.Data.Table.Rows.Count > 1)
                {
                    _yeni = this.Data.Table.Rows[this.Data.Table.Rows.IndexOf(this.Data) + 1];
                    this.Data.Delete();
                }
                else
                {
                    _yeni = this.Data.Table.NewRow();
                    this.Data.Delete();
                }
            }
            else if (this.Data.Table.Rows.IndexOf(this.Data) == -1)
            {
                if (this.Data.RowState == DataRowState.Detached)
                {
                    if (this.Data.Table.Rows.Count > 0)
                    {
                        _yeni = this.Data.Table.Rows[this.Data.Table.Rows.Count - 1];
                        this.Data.Delete();
                    }
                    else
                    {
                        _yeni = this.Data.Table.NewRow();
                        this.Data.Delete();
                    }
                }
                else
                {

                    // A row outside the table that is not detached is left as it is, and only a
                    // new row is shown.
                    _yeni = this.Data.Table.NewRow();
                }
            }

            this.Data = _yeni;
            // AcceptChanges finalizes the Delete call above, so the removed row leaves Rows before
            // positions are recomputed.
            this.Data.Table.AcceptChanges();
            // The state returns to Load even when the row shown is new, so RefreshState's Load
            // branch sets the toolbar from the table's row count.
            this.State = ApplicationManager.Enumerate.LoadControlState.Load;
            StartLoadRecord();
            RefreshState();
        }

        /// <summary>
        /// Kaydetme işleminin yapılmadan önce 
        /// Kaydın daha önceden kayıtlı olup olmadığı kontorlünün yapıldığı metoddur.
        /// </summary>
        public override void UpdateRecord()
        {
            //Seçilen kaydı bul
            DataRow _row = this.Data;

            // Stays null until BeginTransaction returns, so the catch block rolls back only a
            // transaction that actually started.
            string _transactionId = null;
            try
            {
                //Yapılan işlemin transaction başlat
                _transactionId = this._srvAccessControlManager.BeginTransaction();

                //Seçilen kaydın Detachd state mi kontrolü yapılır
                if (_row.RowState == DataRowState.Detached)
                {
                    // For a never-saved row, the service returns a DataSet whose first row carries
                    // the generated id and number. They are copied back so UpdateShiftTimes can
                    // link the time rows and FinishUpdateRecord can show the number.
                    DataSet _ds = this._srvAccessControlManager.SET_ACCESSCONTROL_SHIFTTABLE(
                        _row["ShiftTableName"].ToString(), this.Security.UserId,
                        Convert.ToBoolean(_row["Active"]), _transactionId);
                    _row["ShiftTableId"] = _ds.Tables[0].Rows[0]["ShiftTableId"];
                    _row["ShiftTableNo"] = _ds.Tables[0].Rows[0]["ShiftTableNo"];
                }
                else if (_row.RowState == DataRowState.Modified)
                {
                    // A stored row that StartUpdateRecord changed is updated by its id. A row in
                    // any other state skips the header call, but its time rows are still saved.
                    this._srvAccessControlManager.UPDATE_ACCESSCONTROL_SHIFTTABLE(_row["ShiftTableId"].ToString(),
                                                      _row["ShiftTableName"].ToString(),
                                                      this.Security.UserId,
                                                      Convert.ToBoolean(_row["Active"]), _transactionId);
                }
                // Time rows are written after the header, inside the same transaction, so a new
                // table's id already exists.
                UpdateShiftTimes(_row, _transactionId);
                this._srvAccessControlManager.CommitTransaction(_transactionId);
            }
            catch (Exception ex)
            {
                // Rolls back the started transaction, shows the error, and aborts the thread so
                // the Finish step does not run.
                if (_transactionId != null)
                    this._srvAccessControlManager.RoolBackTranscation(_transactionId);
                this.ErrorMessage(ex.Message);
                Thread.CurrentThread.Abort();
            }
        }

        /// <summary>
        /// Saatleri veritabanına kaydetmek veya güncellemek için kullanılan alan
        /// </summary>
        /// <param name="_row">Seçilen satır</param>
        private void UpdateShiftTimes(DataRow _row,string TransactionId)
        {
            // Walks every time row and picks a call by state. Added rows are inserted and the
            // returned id goes into ShiftTableTimeId, Modified rows are updated by that id, and
            // Unchanged rows are skipped. Times and counts are all sent as strings.
            foreach (DataRow _item in _dsShiftTableTimes.Tables[0].Rows)
            {
                if (_item.RowState == DataRowState.Added)
                    _item["ShiftTableTimeId"] = this._srvAccessControlManager.SET_ACCESSCONTROL_SHIFTTABLE_SHIFTTIMES(_row["ShiftTableId"].ToString(), _item["ShiftTimeId"].ToString(),
                        _item["PztTimeS"].ToString(),
                        _item["PztCount"].ToString(),_item["SalTimeS"].ToString(),
                        _item["SalCount"].ToString(),_item["CarTimeS"].ToString(),
                        _item["CarCount"].ToString(), _item["PrsTimeS"].ToString(),
                        _item["PrsCount"].ToString(), _item["CumTimeS"].ToString(),
                        _item["CumCount"].ToString(), _item["CtsTimeS"].ToString(),
                        _item["CtsCount"].ToString(), _item["PazTimeS"].ToString(),
                        _item["PazCount"].ToString(), TransactionId);
                else if (_item.RowState == DataRowState.Modified)
                    this._srvAccessControlManager.UPDATE_ACCESSCONTROL_SHIFTTABLE_SHIFTTIMES(_item["ShiftTableTimeId"].ToString(), _item["ShiftTimeId"].ToString(),
                        _item["PztTimeS"].ToString(),
                        _item["PztCount"].ToString(), _item["SalTimeS"].ToString(),
                        _item["SalCount"].ToString(), _item["CarTimeS"].ToString(),
                        _item["CarCount"].ToString(), _item["PrsTimeS"].ToString(),
                        _item["PrsCount"].ToString(), _item["CumTimeS"].ToString(),
                        _item["CumCount"].ToString(), _item["CtsTimeS"].ToString(),
                        _item["CtsCount"].ToString(), _item["PazTimeS"].ToString(),
                        _item["PazCount"].ToString(), TransactionId);

                else if (_item.RowState == DataRowState.Deleted)
                {
                    // A Deleted row's values cannot be read, so the deletion is undone long enough
                    // to read its id and then applied again. AcceptChanges in FinishUpdateRecord
                    // later drops the row for good.
                    _item.RejectChanges();
                    this._srvAccessControlManager.DELETE_ACCESSCONTROL_SHIFTTABLE_SHIFTTIME(_item["ShiftTableTimeId"].ToString(), TransactionId);
                    _item.Delete();
                }
            }
        }

        /// <summary>
        /// Kayıt varsa veya o anda oluşturulan kayıt doğru değilse uygulamanın çalışması anında ne tür bir hata olursa masaj verdiren yer
        /// </summary>
        public override void StartUpdateRecord()
        {
            // Moving the focus away from the grid, then ending the grid edit and the binding's
            // current edit, pushes any half-typed cell into the DataTable. Without this,
            // UpdateShiftTimes would see stale row states.
            try
            {
                //Odağı kaydet butonunda oluşur
                this.tabControlEx1.Focus();
                // Commits an uncommitted cell edit in the grid before the time rows are saved.
                this.mrDataGridView1.EndEdit();
                this.mrDataGridView1.BindingContext[this.mrDataGridView1.DataSource].EndCurrentEdit();

                // An empty or whitespace-only name throws the localized check message. The catch
                // below shows it, and base is never called, so nothing is saved.
                if (txtShiftTableName.Text.Trim() == "")
                    throw new Exception(
                        this.GetControlText(Language, base.GetType().Assembly.ManifestModule.Name, "CheckData",
                            "1001", Security.Language));

                //Bulunan kaydı almak için gerekli işlem
                DataRow _row = this.Data;

                // The header controls are copied into the row before base, because UpdateRecord
                // reads Active and ShiftTableName from the row.
                _row["Active"] = this.chkActive.Checked;
                _row["ShiftTableName"] = this.txtShiftTableName.Text;

                base.StartUpdateRecord();
            }
            catch (Exception ex)
            {
                // Validation errors are only shown; unlike the service failures, the thread is not
                // aborted here.
                this.ErrorMessage( ex.Message);
            }
        }

        /// <summary>
        /// Kayıt kaydedildiği an yapılan son işlemler alanı
        /// Bulunan kaydın datawrow state mi kontrol edilir
        /// Eğer Detached ise o anda oluşturulan bir kayıttır, listeye elaveyapılır
        /// Yoksa bulunan kayıt oluşturulmamış,veritabanından gelmiş kayıttır
        /// </summary>
        protected override void FinishUpdateRecord()
        {
            DataRow _row = this.Data;
            this.DescriptionText = _row["ShiftTableName"].ToString();
            // For a new table, this shows the number the service returned during the insert.
            this.txtShiftTableNo.Text = _row["ShiftTableNo"].ToString();
            // A row saved for the first time is stamped with the local time and added to the list
            // table, so the navigation methods can reach it.
            if (_row.RowState == DataRowState.Detached)
            {
                _row["ModifiedDate"] = DateTime.Now;
                _row.Table.Rows.Add(_row);
                System.Windows.Forms.MessageBox.Show(this.GetControlText(this.Language, "GeneralMessage", "AddRecordMessage", "1000", this.Security.Language),
                    this.GetControlText(this.Language, "GeneralMessage", "AddRecordMessage", "1001", this.Security.Language),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                System.Windows.Forms.MessageBox.Show(this.GetControlText(this.Language, "GeneralMessage", "UpdateRecordMessage", "1000", this.Security.Language),
                    this.GetControlText(this.Language, "GeneralMessage", "AddRecordMessage", "1001", this.Security.Language),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            
            // Accepting the changes on the header, the list and the time rows means the next save
            // sends only edits made after this point. Time rows marked Deleted also leave their
            // table here.
            _row.AcceptChanges();
            _row.Table.AcceptChanges();
            _dsShiftTableTimes.Tables[0].AcceptChanges();
            ArrayList _array = new ArrayList();

            // Grid rows whose bound DataRow is detached are collected first and removed
            // afterwards, because removing rows inside this foreach would change the collection it
            // walks. A row whose DataBoundItem is not a DataRowView makes the cast yield null, and
            // the resulting exception is swallowed.
            foreach (DataGridViewRow _ite in this.mrDataGridView1.Rows)
            {
                try
                {
                    if (_ite.DataBoundItem != null && (_ite.DataBoundItem as DataRowView).Row.RowState == DataRowState.Detached)
                        _array.Add(_ite);
                }
                catch
                {
                }
            }
            while (_array.Count > 0)
            {
                this.mrDataGridView1.Rows.Remove(_array[0] as DataGridViewRow);
                _array.RemoveAt(0);
            }
            //Kayıt değiştiği zaman genel bilgiler bölümüne geri dön  
            base.SetActiveRecord(_row);
            this.State = ApplicationManager.Enumerate.LoadControlState.Load;
            RefreshState();
        }

        /// <summary>
        /// Kayıtlar arasında veritabanından gelen kayırlar arasında gezinti yapar
        /// Bulunan kaydın bulunduğu index bulur ve bir artırır
        /// </summary>
        public override void StartNextRecord()
        {
            // Moves only when a next row exists. At index 2 of 3 rows, 3 < 3 is false and nothing
            // happens. An unsaved row has index -1 and moves to row 0.
            DataRow _row = this.Data;
            int index = _row.Table.Rows.IndexOf(_row);
            if (index + 1 < _row.Table.Rows.Count)
            {
                this.Data = _row = _row.Table.Rows[index + 1];
                RefreshState();
                StartLoadRecord();
                base.StartNextRecord();
            }
        }

        /// <summary>
        /// Kayıtlar arasında veritabanından gelen kayırlar arasında gezinti yapar
        /// Bulunan kaydın bulunduğu index bulur ve bir eksilt
        /// </summary>
        public override void StartPreviousRecord()
        {
            DataRow _row = this.Data;
            int index = _row.Table.Rows.IndexOf(_row);
            // An unsaved row has index -1, which gives -2, so there is no move.
            if (index - 1 >= 0)
            {
                this.Data = _row = _row.Table.Rows[index - 1];
                StartLoadRecord();
                RefreshState();
                base.StartPreviousRecord();
            }
            // Runs whether or not a previous row existed.
            base.StartPreviousRecord();
        }

        /// <summary>
        /// Kayıtlar arasında veritabanından gelen kayırlar arasında gezinti yapar
        /// İlk kayda geldiği anda çalışır
        /// </summary>
        public override void StartFirstRecord()
        {
            DataRow _row = this.Data;
            // Needs at least one row, because Rows[0] throws on an empty table.
            this.Data = _row = _row.Table.Rows[0];
            StartLoadRecord();
            RefreshState();
            base.StartFirstRecord();
        }

        /// <summary>
        /// Kayıtlar arasında veritabanından gelen kayırlar arasında gezinti yapar
        /// Son kayda geldiği anda çalışır
        /// </summary>
        public override void StartLastRecord()
        {
            DataRow _row = this.Data;
            // Needs at least one row, because Count - 1 is -1 on an empty table.
            this.Data = _row = _row.Table.Rows[_row.Table.Rows.Count - 1];
            StartLoadRecord();
            RefreshState();
            base.StartLastRecord();
        }

        /// <summary>
        /// Seçilen kaydın hangi stateyi olduğunu belirler.
        /// Snuc var mı? bekleme var mı gibi 
        /// </summary>
        public override void RefreshState()
        {
            // Load enables New, and enables Save, Copy and Delete only when the table has rows.
            // First and Previous need an index above 0, and Next and Last are set again from index
            // < Count - 1. With 3 rows at index 0, First and Previous are off while Next and Last
            // are on. An unsaved row has index -1, so First and Previous are off.
            switch (this.State)
            {
                //Kaydı yükle
                case ApplicationManager.Enumerate.LoadControlState.Load:
                    this.Toolbarsettings.NewButton = true;
                    if (this.Data.Table.Rows.Count > 0)
                    {
                        this.Toolbarsettings.SaveButton = true;
                        this.Toolbarsettings.NextButton = true;
                        this.Toolbarsettings.LastButton = true;
                        this.Toolbarsettings.CopyButton = true;
                        this.Toolbarsettings.DeleteButton = true;
                    }
                    else
                    {
                        this.Toolbarsettings.SaveButton = false;
                        this.Toolbarsettings.NextButton = false;
                        this.Toolbarsettings.LastButton = false;
                        this.Toolbarsettings.CopyButton = false;
                        this.Toolbarsettings.DeleteButton = false;
                    }

                    if (this.Data.Table.Rows.IndexOf(this.Data) > 0)
                    {
                        this.Toolbarsettings.FirstButton = true;
                        this.Toolbarsettings.PreviousButton = true;
                    }
                    else
                    {
                        this.Toolbarsettings.FirstButton = false;
                        this.Toolbarsettings.PreviousButton = false;
                    }

                    if (this.Data.Table.Rows.IndexOf(this.Data) < this.Data.Table.Rows.Count - 1)
                    {
                        this.Toolbarsettings.NextButton = true;
                        this.Toolbarsettings.LastButton = true;
                    }
                    else
                    {
                        this.Toolbarsettings.NextButton = false;
                        this.Toolbarsettings.LastButton = false;
                    }
                    this.Toolbarsettings.SetToolBarSetting();
                    break;
                //Bulunan kaydı yeni kayıt tipinde aç
                case ApplicationManager.Enumerate.LoadControlState.New:
                    // A new record allows only Save and Delete, where Delete discards the unsaved
                    // row.
                    this.Toolbarsettings.DisableAllButton();
                    this.Toolbarsettings.SaveButton = true;
                    this.Toolbarsettings.DeleteButton = true;
                    this.Toolbarsettings.SetToolBarSetting();
                    break;
                //Seçilen kaydı daha önceden silizdik
                case ApplicationManager.Enumerate.LoadControlState.Delete:
                    this.Toolbarsettings.DisableAllButton();
                    this.Toolbarsettings.SetToolBarSetting();
                    break;
            }
        }
        /// <summary>
        /// Side-panel keys come from the designer: 1000 saves, 1001 deletes, 1002 (print) does
        /// nothing, and 1003 starts a new record. Each action runs only if the matching toolbar
        /// flag is on, so the panel follows the same rules as RefreshState.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            switch (_item.Key)
            {
                case "1000":
                    if (this.Toolbarsettings.SaveButton)
                        StartUpdateRecord();
                    break;
                case "1001":
                    if (this.Toolbarsettings.DeleteButton)
                        StartDeleteRecord();
                    break;
                case "1002":
                    break;
                case "1003":
                    if (this.Toolbarsettings.NewButton)
                        StartNewRecord();
                    break;
            }
        }

        #endregion

        #region Gridview olayları
        private void mrDataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 7 is the eighth column, the delete link. The bound DataRow is marked Deleted,
            // or dropped if it was never saved. The grid row disappears, RowsRemoved re-enables
            // adding, and UpdateShiftTimes sends the delete on the next save.
            if (e.RowIndex >= 0 && e.ColumnIndex == 7 && this.mrDataGridView1.CurrentRow != null && this.mrDataGridView1.CurrentRow.DataBoundItem != null)//link Sil idi
            {
                (this.mrDataGridView1.CurrentRow.DataBoundItem as DataRowView).Row.Delete();
            }
        }
        #endregion

    }
}
