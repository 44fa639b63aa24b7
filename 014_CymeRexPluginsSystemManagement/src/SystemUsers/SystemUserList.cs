/*
 * Loads system users from a web service into a grid and routes open, new, delete, print and
 * navigation commands to them. The grid, the explorer bar and the context menu all act on the row
 * at the current binding position over _ds.Tables[0], so _ds must be loaded before any of them
 * runs. LoadRecord fetches the user set into _ds, and FinishLoadRecord binds it to the grid and
 * shares the grid's CurrencyManager as DataManager. RefreshState then enables toolbar buttons from
 * the row count and the position. Opening or creating a record hands a row to a new SystemUserEdit
 * through LoadControl.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;

using ApplicationManager;
using ApplicationManager.Controls;

namespace CymeRex.Plugins.SystemManagement.SystemUsers
{
    /// <summary>
    /// Sistem Kullanıcılarını Tanımlar ve Görüntüler.
    /// </summary>
    [ApplicationManager.Attribute.Plugin("D0B00BCB-FAC7-470f-B9EF-EAF1E3D57B40",
    "Sistem Kullancılarını Tanımlar ve Görüntüler.", "Sistem Kullanıcıları", true, 0)]
    public partial class SystemUserList : DXContainerControl
    {
        /// <summary>
        /// Web service proxy for all user calls; its Url is set in the constructor before any call
        /// is made.
        /// </summary>
        private srvcSystemManagement.SystemManagement _srvSystemManager = new srvcSystemManagement.SystemManagement();

        public SystemUserList()
        {
            InitializeComponent();
            try
            {
                // The endpoint is Settings.URL followed directly by the proxy's type name and
                // ".asmx", for example "SystemManagement.asmx". Because nothing is inserted
                // between them, Settings.URL must already end with a path separator.
                _srvSystemManager.Url = Settings.URL + _srvSystemManager.GetType().Name+".asmx";
                // Only the five designer columns are shown, matched by DataPropertyName; other
                // columns such as UserId stay hidden but remain readable on the row.
                dataGridView1.AutoGenerateColumns = false;
                // Each move of the current cell re-evaluates which toolbar buttons apply to the
                // new position.
                dataGridView1.CurrentCellChanged += new EventHandler(dataGridView1_CurrentCellChanged);
            }
            catch
            {
            }
        }

        #region Override Methods


        #region Initialize

        /// <summary>
        /// Language Controls Update
        /// </summary>
        /// <param name="m_language">The M_language.</param>
        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);
            foreach (GarriLio.DXUI.DXExplorerBarItem item in dxExplorerBar1.Items)
            {
                // Each bar item's text is looked up by its Key, so the keys set in the designer
                // must exist in the language table.
                item.Text = GetControlText(Language, "DxExplorerBar", "ItemMessage", item.Key, Security.Language);
            }
           
        }

        public override void StartInitialize()
        { 
            base.StartInitialize();
        }

        public override void Initialize()
        {
            base.Initialize();
        }

        protected override void FinishInitialize()
        {
            // Loading the user list is the last step of initialization.
            StartLoadRecord();
        }
        #endregion

        #region Crud

        public override void OpenRecord()
        {
            base.OpenRecord();

        }

        public override void StartOpenRecord()
        {
            // Takes the row under the grid's CurrencyManager position, the same manager that
            // FinishLoadRecord exposes as DataManager.
            LoadingData((DataRow)((System.Data.DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row);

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
            SystemUserEdit edit = new SystemUserEdit();
            // NewRow gives an empty row with the table's schema that is not yet added to the
            // table; the editor opens in NewRecord state.
            base.LoadControl(edit, _ds.Tables[0].NewRow(), ApplicationManager.Enumerate.LoadControlState.NewRecord);
            edit.StartLoadRecord();
        }

        public override void DeleteRecord()
        {
            try
            {
                DataRow dr=((System.Data.DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row;
                // The service deletes by the hidden UserId column, passed as a string.
                _srvSystemManager.DeleteUser(dr["UserId"].ToString());
            }
            catch (System.Exception e)
            {
                ErrorMessage(e.Message);
                Thread.CurrentThread.Abort();
            }
        }

        public override void StartDeleteRecord()
        {
            DataRow dr = ((System.Data.DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row;
            if (dr != null)
            {
                // The text and caption come from GeneralMessage entries "1000" and "1001".
                // Answering No returns before the base call, so nothing is deleted.
                if (DialogResult.No == MessageBox.Show(GetControlText(Language, "GeneralMessage", "DeleteMessage", "1000", Security.Language),
                    GetControlText(Language, "GeneralMessage", "DeleteMessage", "1001", Security.Language), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;

                base.StartDeleteRecord();
            }
        }

        protected override void FinishDeleteRecord()
        {
            DataRow dr = ((System.Data.DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row;
            // Delete followed by AcceptChanges removes the row from the local table at once, so
            // the grid updates without another service call.
            dr.Delete();
            _ds.Tables[0].AcceptChanges();
        }
        
        public override void LoadRecord()
        {
            // The returned set replaces _ds as a whole, and FinishLoadRecord rebinds the grid from
            // it.
            _ds = _srvSystemManager.GetUsers("", "", "", null, null, null);
        }

        public override void StartLoadRecord()
        {
            // The wait cursor set here is restored in FinishLoadRecord.
            this.Cursor = Cursors.WaitCursor;
            base.StartLoadRecord();

        }

        protected override void FinishLoadRecord()
        {
            this.Cursor = Cursors.Default;

            // When no data set came back, the grid keeps whatever source it already had.
            if (_ds != null)
            {
                dataGridView1.DataSource = _ds.Tables[0];
                // Sharing this CurrencyManager lets the print report (key "1002") see the same
                // rows and position as the grid.
                DataManager = (CurrencyManager)dataGridView1.BindingContext[_ds.Tables[0]];
            }
            RefreshState();

        }

        private void dataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            RefreshState();
        }


        #region Navigation
        public override void StartNextRecord()
        {
            // CurrencyManager clamps Position to the list bounds, so stepping past the last or
            // first row leaves it unchanged.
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

        #endregion

        #region Helper

        public override void RefreshState()
        {

            // Button states are only recalculated once the control is Loaded; in any other state
            // the toolbar is left as it is.
            ApplicationManager.Enumerate.LoadControlState state = State;

            if (state != ApplicationManager.Enumerate.LoadControlState.Loaded)
                return;

            Toolbarsettings.NewButton = true;
            // With no rows, every button that needs a current record is disabled; New stays
            // enabled in all cases.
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
            // Example with 3 rows: at position 0, First and Previous are off; at position 2, they
            // are on.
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
            // This overrides the Next and Last values set above. With 3 rows, position 2 equals
            // Count - 1, so both are switched off even though rows exist.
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
            // The flags take effect only when pushed here.
            Toolbarsettings.SetToolBarSetting();
        }

        protected override void SetActiveRecord(object data)
        {
        }
        #endregion
        
        #endregion

        private void LoadingData(DataRow data)
        {
            SystemUserEdit edit = new SystemUserEdit();
            // Opens the editor in Loaded state on an existing row, unlike FinishNewRecord, which
            // passes a fresh row.
            base.LoadControl(edit, data, ApplicationManager.Enumerate.LoadControlState.Loaded);
            edit.StartLoadRecord();

        }

        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            LoadingData((DataRow)((System.Data.DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row);
        }

        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Right-click moves the binding position to the clicked row so that the context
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

        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
            // The keys match the designer's bar items: "1003" new, "1001" delete, "1002" print.
            // Save, delete and new are gated by the toolbar flags, so the bar obeys the same rules
            // as RefreshState.
            switch (_item.Key)
            {
                //save
                case "1000":
                    if (Toolbarsettings.SaveButton)
                        StartUpdateRecord();
                    break;
                //delete
                case "1001":
                    if (Toolbarsettings.DeleteButton)
                        StartDeleteRecord();
                    break;
                //print
                case "1002":
                    RptSystemUserList control = new RptSystemUserList();
                    // The report receives the list's own DataManager rather than a copy of the
                    // data.
                    control.DataManager = this.DataManager;
                    ApplicationMainForm.LoadControl(control, "Sistem Kullanıcıları");
                    break;
                //new
                case "1003":
                    if (Toolbarsettings.NewButton)
                        StartNewRecord();
                    break;
                default:
                    break;
            }
        }
    }
}
