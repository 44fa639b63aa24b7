/*
 * Lists companies from a web service in a grid and hands the selected row, or a new blank row, to
 * a CompanyEdit control. The constructor points the service proxy at its address and attaches a
 * security header built from the current database and user. Loading follows the base
 * Start/Load/Finish steps: StartLoadRecord sets the wait cursor, LoadRecord fills _ds, and
 * FinishLoadRecord binds the first table and publishes its CurrencyManager as DataManager. The
 * toolbar, explorer bar, context menu and grid clicks all route into the same Start* methods, and
 * RefreshState enables toolbar buttons from the row count and binding position. Most members index
 * _ds.Tables[0], so they expect a load to have produced a table.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using ApplicationManager;
using ApplicationManager.Attribute;
using ApplicationManager.Controls;
using ApplicationManager.Enumerate;
using ApplicationManager.Extensions;
using ApplicationManager.Message;
using GarriLio.DXUI;

namespace CymeRex.Plugins.CustomerManagement.Companies
{
    [PluginAttribute("5AE8FD75-1A17-4dc7-BF68-5D4BEED5E9AD", "Firma Bilgileri Tanımlar ve Görüntüler.", "Firma bilgileri", true, 0)]
    public partial class CompanyList : DXContainerControl
    {
        /// <summary>
        /// Service proxy shared by LoadRecord and DeleteRecord; its address and header are set once
        /// in the constructor.
        /// </summary>
        private srvcCustomerManagement.CustomerManagement _srvCustomerManager = new srvcCustomerManagement.CustomerManagement();
        private srvcCustomerManagement.SecurityHeader _CSSecurityHeader =new srvcCustomerManagement.SecurityHeader();
        public CompanyList()
        {
            InitializeComponent();
            try
            {
              // GetType().Name gives the proxy class name without its namespace, so the address is
              // Settings.URL followed directly by CustomerManagement.asmx; Settings.URL must
              // therefore already end with the path separator.
              _srvCustomerManager.Url = Settings.URL + _srvCustomerManager.GetType().Name + ".asmx";

              // The header is filled from Security and attached to the proxy so service calls can
              // carry the current database and user.
              _CSSecurityHeader.DataBase = Security.DataBaseName;
              _CSSecurityHeader.UserId = Security.UserId;
              _srvCustomerManager.SecurityHeaderValue = _CSSecurityHeader;
            }
            catch
            {
            }

            // Only the designer columns are shown, bound to CompanyCode, CompanyName, Active and
            // ModifiedDate; without this the grid would add a column for every other field in the
            // returned table.
            dataGridView1.AutoGenerateColumns = false;
            // Each move of the current cell re-runs RefreshState so the navigation buttons follow
            // the selection.
            dataGridView1.CurrentCellChanged += dataGridView1_CurrentCellChanged;
        }
        #region UI 

        /// <summary>
        /// Explorer bar captions are replaced by texts looked up by each item's Key, so the
        /// designer Text only shows until a language is applied.
        /// </summary>
        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);
            foreach (DXExplorerBarItem _item in dxExplorerBar1.Items)
            {
                _item.Text = GetControlText(Language, "DxExplorerBar", "ItemMessage", _item.Key, Security.Language);
            }
        }

        #endregion

        #region Events

        public override void StartInitialize()
        {
            // The description shown for the control is taken from the plugin's module info before
            // the base initialization runs.
            DescriptionText = ModuleInfo.Description;
            base.StartInitialize();
        }
        public override void Initialize()
        {
            base.Initialize();
        }
        protected override void FinishInitialize()
        {
            // Once initialization finishes, the company list is loaded straight away.
            StartLoadRecord();
        }

        #endregion

        #region Open Record
        public override void OpenRecord()
        {
            base.OpenRecord();
        }

        public override void StartOpenRecord()
        {
            // Position -1 means the bound table has no current row, for example when the list is
            // empty, so nothing is opened.
            if (dataGridView1.BindingContext[_ds.Tables[0]].Position == -1)
            {
                return;
            }

            LoadingData(((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row);
        }
        #endregion

        #region New Record

        public override void NewRecord()
        {
            
        }
        public override void StartNewRecord()
        {
            // Without write rights the method returns before base.StartNewRecord is reached.
            if (!Security.IsWrite)
            {
                MessageBox.Show("Yeni Kayıt Ekleme Yetkiniz Yok!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            base.StartNewRecord();
        }

        protected override void FinishNewRecord()
        {
            // The edit control gets a row from NewRow, so it has the list table's columns, but the
            // row is not added to the table here.
            var control = new CompanyEdit();
            LoadControl(control, _ds.Tables[0].NewRow(), LoadControlState.New);
            control.StartLoadRecord();
        }
        #endregion

        #region Delete Record

        public override void DeleteRecord()
        {
            try
            {
                // Data holds the row chosen in StartDeleteRecord; a row whose CompanyId is DBNull
                // skips the service call.
                if (Data["CompanyId"] != DBNull.Value)
                {
                    _srvCustomerManager.DELETE_CUSTOMER_PUBLIC_COMPANY(Data["CompanyId"].ToString(), null);
                }
            }
            catch (Exception ex)
            {
                ErrorMessage(ex.Message);
                Thread.CurrentThread.Abort();
            }
        }
        public override void StartDeleteRecord()
        {
            if (!Security.IsDelete)
            {
                MessageBox.Show(GetControlText(Language, "GeneralMessage", "DeleteMessage", GeneralMessageConvertKey.ERROR_DELETE_NOT_AUTH.ConvertToString(), Security.Language),
                                GetControlText(Language, "GeneralMessage", "DeleteMessage", GeneralMessageConvertKey.DELETE_ERROR_CAPTEXT.ConvertToString(), Security.Language),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // The binding manager's current row becomes Data, which DeleteRecord reads for
            // CompanyId.
            var row = Data = ((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row;
            if (row != null)
            {
                // Only an explicit No cancels; the prompt and caption come from the GeneralMessage
                // texts.
                if (DialogResult.No == MessageBox.Show(GetControlText(Language, "GeneralMessage", "DeleteMessage", GeneralMessageConvertKey.DELETE_TEXT.ConvertToString(), Security.Language),
                                                        GetControlText(Language, "GeneralMessage", "DeleteMessage", GeneralMessageConvertKey.DELETE_CAPTEXT.ConvertToString(), Security.Language),
                                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;

                }
                Data = row;
                base.StartDeleteRecord();
            }
        }

        protected override void FinishDeleteRecord()
        {
            // Delete followed by AcceptChanges removes the row from the table outright instead of
            // leaving it marked Deleted, so the grid drops it without a reload.
            DataRow row = ((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row;
            row.Delete();
            _ds.Tables[0].AcceptChanges();
        }

        #endregion

        #region Load Record

        public override void LoadRecord()
        {
            try
            {
                // All six filter arguments are null and the result replaces _ds whole; if the call
                // throws, _ds keeps its previous value, which is null on the first load.
                _ds = _srvCustomerManager.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, null);
            }
            catch
            {
            }
        }

        public override void StartLoadRecord()
        {
            Cursor = Cursors.WaitCursor;
            base.StartLoadRecord();
        }

        protected override void FinishLoadRecord()
        {
            Cursor = Cursors.Default;
            // With no data set the cursor is still reset but the grid stays unbound.
            if (_ds != null)
            {
                dataGridView1.DataSource = _ds.Tables[0];
                // DataManager is the same CurrencyManager the grid uses, so positions set through
                // BindingContext elsewhere move the grid selection, and the report opened from the
                // explorer bar sees the same rows.
                DataManager = (CurrencyManager)dataGridView1.BindingContext[_ds.Tables[0]];
                RefreshState();
            }
        }

        #endregion

        private void dataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            RefreshState();
        }

        #region Next,Preview,First,Last

        public override void StartNextRecord()
        {
            // CurrencyManager clamps Position to the last row, so stepping past the end stays on
            // the last record.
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

        #endregion

        #region RefreshState

        public override void RefreshState()
        {
            // Buttons are only recomputed in Find state. Example: with 3 rows at Position 0, New,
            // Open, Copy and Delete are on, First and Previous off, Next and Last on; at Position
            // 2 Next and Last turn off; with 0 rows Position is -1 and every navigation button is
            // off.
            if (State != LoadControlState.Find)
                return;

            Toolbarsettings.NewButton = true;

            // This block turns Next and Last on for any non-empty table, but the position check
            // further down has the final say over them.
            if (_ds.Tables[0].Rows.Count > 0)
            {
                Toolbarsettings.OpenButton = true;
                Toolbarsettings.NextButton = true;
                Toolbarsettings.LastButton = true;
                Toolbarsettings.CopyButton = true;
                Toolbarsettings.DeleteButton = true;
            }
            else
            {
                Toolbarsettings.OpenButton = false;
                Toolbarsettings.NextButton = false;
                Toolbarsettings.LastButton = false;
                Toolbarsettings.CopyButton = false;
                Toolbarsettings.DeleteButton = false;
            }

            if (dataGridView1.BindingContext[_ds.Tables[0]].Position > 0)
            {
                Toolbarsettings.FirstButton = true;
                Toolbarsettings.PreviousButton = true;
            }
            else
            {
                Toolbarsettings.FirstButton = false;
                Toolbarsettings.PreviousButton = false;
            }

            if (dataGridView1.BindingContext[_ds.Tables[0]].Position < _ds.Tables[0].Rows.Count - 1)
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
        }

        #endregion

        protected override void SetActiveRecord(object data)
        {
        }

        #region Custom Methods

        void LoadingData(DataRow data)
        {
            var control = new CompanyEdit();
            // The edit control opens in Find state on the given row.
            LoadControl(control, data, LoadControlState.Find);
            control.StartLoadRecord();
        }

        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The row opened is the binding manager's current row, not the one at e.RowIndex.
            LoadingData(((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row);
        }

        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click moves the current row to the clicked one so the context menu's
                // Open and Delete act on it.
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

        #endregion

        #region Event

        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            // Delete and save only run while the matching toolbar button is enabled, so the
            // explorer bar follows RefreshState; the report control gets this list's DataManager
            // so it works on the rows already loaded.
            switch (_item.Key)
            {
                case "1000":
                    if (Toolbarsettings.SaveButton)
                    {
                        StartUpdateRecord();
                        break;
                    }
                    break;
                case "1001":
                    if (Toolbarsettings.DeleteButton)
                    {
                        StartDeleteRecord();
                        break;
                    }
                    break;
                case "1002":
                    var reportControl = new RptCompanyList
                                {
                                    DataManager = DataManager
                                };
                    ApplicationMainForm.LoadControl(reportControl, ModuleInfo.ModuleName);
                    break;
                case "1003":
                    if (Toolbarsettings.NewButton)
                    {
                        StartNewRecord();
                    }
                    break;
            }
        }

        #endregion
    }
}
