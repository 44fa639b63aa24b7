/*
 * Shows the holiday records from the PdksManagement web service in a read-only grid, opens a row
 * or a blank row in a HolidayEdit control, and deletes records on the service. Loading starts when
 * initialization finishes: LoadRecord fills _ds, and FinishLoadRecord binds its first table to the
 * grid and hands the grid's CurrencyManager to the base class. From then on, opening, deleting,
 * navigating and toolbar refresh all act on the current binding position of that table. These
 * members therefore assume a load has succeeded. Deletion passes the chosen row from
 * StartDeleteRecord to DeleteRecord through base.Data.
 */
namespace CymeRex.Plugins.PdksManagement.Holiday
{
    #region Using

    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using ApplicationManager;
    using ApplicationManager.Attribute;
    using ApplicationManager.Controls;
    using GarriLio.DXUI;
    using ApplicationManager.Enumerate;
    using ApplicationManager.Controls.UIControl;

    #endregion

    [PluginAttribute("E1E4F26D-EA5B-42ce-9FC7-0A24C0806272", "Tatil Günleri Tanımlar ve görüntürler", "Tatil Günleri Tanımlama", true, 0)]
    public partial class HolidayList : DXContainerControl
    {
        /// <summary>
        /// Refectory Manager
        /// </summary>
        private srvcPdksManagement.PdksManagement _srvRefectoryManager = new srvcPdksManagement.PdksManagement();
        /// <summary>
        /// Carries the database name and user id; the constructor attaches it to the proxy, so it
        /// goes with every service call made through it.
        /// </summary>
        private srvcPdksManagement.SecurityHeader _SecurityHeader = new srvcPdksManagement.SecurityHeader();
        /// <summary>
        /// Null until LoadRecord succeeds. Every member that indexes Tables[0], apart from the null
        /// check in FinishLoadRecord, relies on it being filled.
        /// </summary>
        private DataSet _ds;

        public HolidayList(): base()
        {
            InitializeComponent();

            try
            {
                // The endpoint is the settings base URL followed by the proxy's type name and
                // ".asmx", so for PdksManagement it ends in PdksManagement.asmx.
                _srvRefectoryManager.Url = Settings.URL + _srvRefectoryManager.GetType().Name + ".asmx";
                _SecurityHeader.DataBase = Security.DataBaseName;
                _SecurityHeader.UserId = Security.UserId;
                _srvRefectoryManager.SecurityHeaderValue = _SecurityHeader;


                // Columns come only from the designer, which binds them by DataPropertyName to
                // Description and CreatedDate; extra table columns stay hidden.
                dataGridView1.AutoGenerateColumns = false;
                // Moving the current cell re-evaluates which toolbar buttons are enabled for the
                // new position.
                dataGridView1.CurrentCellChanged += new EventHandler(dataGridView1_CurrentCellChanged);
            }
            catch { }
        }

        /// <summary>
        /// Updates current language.
        /// </summary>
        /// <param name="m_language">User's selected language.</param>
        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);
            foreach (DXExplorerBarItem item in dxExplorerBar1.Items)
            {
                // Each explorer bar item gets localized text looked up by its Key (1003 for new,
                // 1001 for delete), replacing the designer text.
                item.Text = GetControlText(Language, "DxExplorerBar", "ItemMessage", item.Key, Security.Language);
            }
        }

        public override void StartInitialize()
        {
            base.DescriptionText = ModuleInfo.Description;
            base.StartInitialize();
        }

        public override void Initialize()
        {
            base.Initialize();
        }

        protected override void FinishInitialize()
        {
            // The record list is loaded as soon as initialization finishes.
            this.StartLoadRecord();
        }

        #region OpenRecord

        public override void OpenRecord()
        {
            base.OpenRecord();
        }
       
        public override void StartOpenRecord()
        {
            // An empty table leaves nothing to open; otherwise the row at the current binding
            // position is opened for editing.
            if (dataGridView1.BindingContext[_ds.Tables[0]].Count == 0) return;
            LoadingData(((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row);
        }

        #endregion

        #region NewRecord

        public override void NewRecord()
        {
        }

        public override void StartNewRecord()
        {
            base.StartNewRecord();
        }
        
        protected override void FinishNewRecord()
        {
            HolidayEdit HolidayEdit = new HolidayEdit();
            // The new row is built from the table's schema but is not added to the table here; the
            // edit control receives it detached.
            LoadControl(HolidayEdit, _ds.Tables[0].NewRow(), LoadControlState.NewRecord);
        }

        #endregion

        #region DeleteRecord

        public override void DeleteRecord()
        {
            try
            {
                // A server delete is issued only when the row carries a HolidayId.
                if (base.Data["HolidayId"] != System.DBNull.Value)
                {
                    _srvRefectoryManager.DELETE_PDKS_HOLIDAYS(base.Data["HolidayId"].ToString(), null);
                }
            }
            catch (Exception Err)
            {
                base.ErrorMessage(Err.Message);
                // After the error is shown, the current thread is aborted, so nothing after this
                // call runs on that thread.
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        public override void StartDeleteRecord()
        {
            if (dataGridView1.BindingContext[_ds.Tables[0]].Count == 0) return;
            // The selected row is stored in base.Data so that DeleteRecord can read its HolidayId.
            base.Data = ((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row;

            if (base.Data != null)
            {
                // Message key 1000 supplies the question and key 1001 the caption. Answering No
                // returns before the base delete sequence starts.
                if (DialogResult.No == MessageBox.Show(base.GetControlText(Language, "GeneralMessage", "DeleteMessage", "1000", base.Security.Language), base.GetControlText(Language, "GeneralMessage", "DeleteMessage", "1001", Security.Language), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }
                base.StartDeleteRecord();
            }
        }

        protected override void FinishDeleteRecord()
        {
            DataRow data = ((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row;
            data.Delete();
            // AcceptChanges drops the deleted row from the table instead of leaving it in the
            // Deleted state. This keeps Rows.Count in RefreshState equal to the visible rows.
            _ds.Tables[0].AcceptChanges();
        }

        #endregion

        #region LoadRecord

        public override void LoadRecord()
        {
            try
            {
                // Each load replaces the whole DataSet with a fresh result from the service.
                _ds = _srvRefectoryManager.GET_PDKS_HOLIDAYS();
            }
            catch (Exception Err)
            {
                base.ErrorMessage(Err.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        public override void StartLoadRecord()
        {
            Cursor = Cursors.WaitCursor;
            base.StartLoadRecord();
        }

        protected override void FinishLoadRecord()
        {
            // The cursor is reset even when _ds is null; the grid binding and toolbar refresh are
            // then skipped.
            Cursor = Cursors.Default;
            if (_ds != null)
            {
                dataGridView1.DataSource = _ds.Tables[0];
                // The base class gets the same CurrencyManager the grid uses, so its position and
                // the grid's selection stay in step.
                DataManager = (CurrencyManager)dataGridView1.BindingContext[_ds.Tables[0]];
                this.RefreshState();
            }
        }

        #endregion

        private void dataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            RefreshState();
        }

        public override void StartNextRecord()
        {
            // The CurrencyManager keeps the position within the row range, so stepping past the
            // last row stays on it.
            dataGridView1.BindingContext[_ds.Tables[0]].Position += 1;
            base.StartNextRecord();
        }

        public override void StartPreviousRecord()
        {
            dataGridView1.BindingContext[_ds.Tables[0]].Position -= 1;
            base.StartPreviousRecord();
        }

        public override void StartFirstRecord()
        {
            dataGridView1.BindingContext[_ds.Tables[0]].Position = 0;
            base.StartPreviousRecord();
        }

        public override void StartLastRecord()
        {
            dataGridView1.BindingContext[_ds.Tables[0]].Position = _ds.Tables[0].Rows.Count - 1;
        }

        #region RefreshState

        public override void RefreshState()
        {
            LoadControlState State = base.State;
            // Toolbar buttons are adjusted only in View state; other states keep their current
            // settings.
            if (State != LoadControlState.View)
            {
                return;
            }

            base.Toolbarsettings.NewButton = true;
            // Next and Last set here are overridden by the position check below. With 3 rows at
            // position 0, First/Previous turn off and Next/Last on; at position 2, Next/Last turn
            // off.
            if (_ds.Tables[0].Rows.Count > 0)
            {
                base.Toolbarsettings.OpenButton = true;
                base.Toolbarsettings.NextButton = true;
                base.Toolbarsettings.LastButton = true;
                base.Toolbarsettings.CopyButton = true;
                base.Toolbarsettings.DeleteButton = true;
            }
            else
            {
                base.Toolbarsettings.OpenButton = false;
                base.Toolbarsettings.NextButton = false;
                base.Toolbarsettings.LastButton = false;
                base.Toolbarsettings.CopyButton = false;
                base.Toolbarsettings.DeleteButton = false;
            }

            if (dataGridView1.BindingContext[_ds.Tables[0]].Position > 0)
            {
                base.Toolbarsettings.FirstButton = true;
                base.Toolbarsettings.PreviousButton = true;
            }
            else
            {
                base.Toolbarsettings.FirstButton = false;
                base.Toolbarsettings.PreviousButton = false;
            }

            if (dataGridView1.BindingContext[_ds.Tables[0]].Position < _ds.Tables[0].Rows.Count - 1)
            {
                base.Toolbarsettings.NextButton = true;
                base.Toolbarsettings.LastButton = true;
            }
            else
            {
                base.Toolbarsettings.NextButton = false;
                base.Toolbarsettings.LastButton = false;
            }

            // The flag changes take effect only when this call pushes them to the toolbar.
            base.Toolbarsettings.SetToolBarSetting();
        }

        #endregion

        protected override void SetActiveRecord(object data)
        {
        }

        private void LoadingData(DataRow data)
        {
            HolidayEdit HolidayEdit = new HolidayEdit();
            LoadControl(HolidayEdit, data, LoadControlState.OpenRecord);
        }

        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Opens the current binding row rather than using the clicked cell's RowIndex, relying
            // on the click having already moved the selection.
            LoadingData(((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row);
        }

        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click moves the current position to the clicked row, so the context
                // menu's Open and Delete act on that row.
                dataGridView1.BindingContext[_ds.Tables[0]].Position = e.RowIndex;
            }
        }

        private void cntmnuOpen_Click(object sender, EventArgs e)
        {
            StartOpenRecord();
        }

        private void cntmnuDelete_Click(object sender, EventArgs e)
        {
            StartDeleteRecord();
        }

        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            // Each action runs only when its toolbar button is enabled, so the explorer bar cannot
            // do what RefreshState has turned off.
            switch (_item.Key)
            {
                case "1000":

                    if (base.Toolbarsettings.SaveButton)
                        this.StartUpdateRecord();
                    break;

                case "1001":

                    if (base.Toolbarsettings.DeleteButton)
                        this.StartDeleteRecord();

                    break;

                case "1003":

                    if (base.Toolbarsettings.NewButton)
                        this.StartNewRecord();
                    break;
            }
        }
    }
}
