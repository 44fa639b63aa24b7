/*
 * Shows the records returned by the PDKS management web service in a read-only grid and sends new,
 * open, delete, navigation and print actions through the hooks of the DXContainerControl base
 * class. The constructor points the service proxy at its endpoint and attaches the security
 * header. LoadRecord fills _ds, and FinishLoadRecord binds the grid and DataManager to its first
 * table. Opening, deleting, navigating and refreshing all read the current row through the grid's
 * BindingContext for _ds.Tables[0], so they rely on a load having finished. Records are edited in
 * a LetTimeEdit control that is opened through LoadControl, with either the selected row or a new
 * detached row.
 */
using System;
using System.Data;
using ApplicationManager;
using ApplicationManager.Controls;
using ApplicationManager.Enumerate;
using System.Windows.Forms;
using ApplicationManager.Attribute;
using srvcPdksManagement;

namespace CymeRex.Plugins.PdksManagement.LetTime
{
    [PluginAttribute("1CF3BE86-0D6C-43b4-B1CA-889A36F2D8CF", "İzinleri Tanımlar ve Görüntüler", "İzin Tanımlama", true, 0)] 
    public partial class LetTimeList : DXContainerControl
    {
        /// <summary>
        /// The exact type is srvcPdksManagement.PdksManagement, so GetType().Name is
        /// "PdksManagement" and every call goes to Settings.URL + "PdksManagement.asmx".
        /// </summary>
        private srvcPdksManagement.PdksManagement _srvRefectoryManager = new srvcPdksManagement.PdksManagement();
        /// <summary>
        /// Carries the database name and user id with every service call once it is assigned to the
        /// proxy in the constructor.
        /// </summary>
        private srvcPdksManagement.SecurityHeader _SecurityHeader = new srvcPdksManagement.SecurityHeader();

        public LetTimeList()
        {
            InitializeComponent();

            // Any exception here is swallowed. If the URL or header setup throws, the grid keeps
            // auto-generating columns and the CurrentCellChanged handler is never attached.
            try
            {
                _srvRefectoryManager.Url = Settings.URL + _srvRefectoryManager.GetType().Name + ".asmx";

                _SecurityHeader.DataBase = Security.DataBaseName;
                _SecurityHeader.UserId = Security.UserId;
                _srvRefectoryManager.SecurityHeaderValue = _SecurityHeader;

                // The designer columns bind by DataPropertyName, so auto-generation is turned off
                // to keep the grid from adding a column for every field in the table.
                this.dataGridView1.AutoGenerateColumns = false;
                // Recomputes the toolbar buttons each time the grid's current cell moves, so the
                // First, Previous, Next and Last buttons follow the row position.
                this.dataGridView1.CurrentCellChanged += new System.EventHandler(this.dataGridView1_CurrentCellChanged);
            }
            catch
            {
            }
        }

        public override void UpdateLanguage(ApplicationManager.Controls.EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            foreach (GarriLio.DXUI.DXExplorerBarItem item in dxExplorerBar1.Items)
            {
                // Each item is relabelled by its Key ("1001" to "1003"), so the translated text
                // follows the key and not the item's position in the bar.
                item.Text = GetControlText(Language, "DxExplorerBar", "ItemMessage", item.Key, Security.Language);
            }
        }

        #region Load Resource
        public override void StartInitialize()
        {
            DescriptionText = ModuleInfo.Description;
            base.StartInitialize();
        }
        public override void Initialize()
        {
            base.Initialize();
        }
        protected override void FinishInitialize()
        {
            // Starting the data load here means the list fills itself as soon as initialization
            // finishes.
            this.StartLoadRecord();
        }
        public override void OpenRecord()
        {
            base.OpenRecord();
        }
        public override void StartOpenRecord()
        {
            // With an empty table there is no current row to open, so the method returns without
            // doing anything.
            if (this.dataGridView1.BindingContext[_ds.Tables[0]].Count == 0)
            {
                return;
            }
            this.LoadingData(((DataRowView)this.dataGridView1.BindingContext[_ds.Tables[0]].Current).Row);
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
            LetTimeEdit m_control = new LetTimeEdit();
            // NewRow takes the table's schema but does not add the row to the table. The edit
            // control receives the row detached, in NewRecord state.
            this.LoadControl(m_control, _ds.Tables[0].NewRow(), LoadControlState.NewRecord);
        }
        public override void DeleteRecord()
        {
            try
            {
                // The if covers only the service call: the server delete is sent only when the row
                // has a LetTimeId. If the call throws, the message is shown and the running thread
                // is aborted, so the steps of the delete that follow are not reached.
                if (Data["LetTimeId"] != DBNull.Value)

                _srvRefectoryManager.DELETE_PDKS_LETTIMES_EX(Data["LetTimeId"].ToString(), Security.UserId, null);

               }
            catch (Exception ex)
            {
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }
        public override void StartDeleteRecord()
        {
            if (this.dataGridView1.BindingContext[_ds.Tables[0]].Count == 0)
            {
                return;
            }
            // Data is set here so that DeleteRecord can read LetTimeId from the selected row.
            Data = ((DataRowView)this.dataGridView1.BindingContext[_ds.Tables[0]].Current).Row;
            if (Data != null)
            {
                // The two localized texts are the message and the caption. Choosing No stops the
                // sequence before the base delete starts.
                if (DialogResult.No == MessageBox.Show(GetControlText(Language, "GeneralMessage", "DeleteMessage", "1000", Security.Language), GetControlText(Language, "GeneralMessage", "DeleteMessage", "1001", Security.Language),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }
                base.StartDeleteRecord();
            }
        }
        protected override void FinishDeleteRecord()
        {
            // The row at the current position is removed from the local table. AcceptChanges then
            // drops it for good, so it does not stay behind as a Deleted row.
            DataRow r = ((DataRowView)this.dataGridView1.BindingContext[_ds.Tables[0]].Current).Row;
            r.Delete();
            _ds.Tables[0].AcceptChanges();
        }
        public override void LoadRecord()
        {
            try {

                // Nulls are passed for the first four arguments and 1 for the last. The returned
                // DataSet replaces _ds completely.
                _ds = this._srvRefectoryManager.GET_SP_GET_PDKS_LETTIMES_EX(null,null,null,null, 1);

             
               }
            catch (Exception ex)
            {
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }
        public override void StartLoadRecord()
        {
            this.Cursor = Cursors.WaitCursor;
            base.StartLoadRecord();
        }
        protected override void FinishLoadRecord()
        {
            this.Cursor = Cursors.Default;
            // If the load failed, _ds can be null, and the grid keeps whatever source it had
            // before.
            if (_ds != null)
            {
                this.dataGridView1.DataSource = _ds.Tables[0];
                // DataManager is the same CurrencyManager that the grid uses. The print action
                // hands it to the report, so the report sees the same rows and position.
                this.DataManager = (CurrencyManager)this.dataGridView1.BindingContext[_ds.Tables[0]];
                RefreshState();
            }
        }
        private void dataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            this.RefreshState();
        }
        public override void StartNextRecord()
        {
            this.dataGridView1.BindingContext[_ds.Tables[0]].Position = this.dataGridView1.BindingContext[_ds.Tables[0]].Position + 1;
            base.StartNextRecord();
        }
        public override void StartPreviousRecord()
        {
            this.dataGridView1.BindingContext[_ds.Tables[0]].Position = this.dataGridView1.BindingContext[_ds.Tables[0]].Position - 1;
            base.StartPreviousRecord();
        }
        public override void StartFirstRecord()
        {
            this.dataGridView1.BindingContext[_ds.Tables[0]].Position = 0;
            base.StartPreviousRecord();
        }
        public override void StartLastRecord()
        {
            this.dataGridView1.BindingContext[_ds.Tables[0]].Position = _ds.Tables[0].Rows.Count - 1;
        }
        public override void RefreshState()
        {
            // Only EditRecord updates the toolbar. In any other state the buttons are left as they
            // were.
            LoadControlState m_state = State;
            switch (m_state)
            {
                case LoadControlState.EditRecord:
                    Toolbarsettings.NewButton = true;
                    if (_ds.Tables[0].Rows.Count > 0)
                    {
                        this.Toolbarsettings.OpenButton = true;
                        Toolbarsettings.NextButton = true;
                        Toolbarsettings.LastButton = true;
                        Toolbarsettings.CopyButton = true;
                        Toolbarsettings.DeleteButton = true;
                    }
                    else
                    {
                        Toolbarsettings.OpenButton = false;
                        this.Toolbarsettings.NextButton = false;
                        this.Toolbarsettings.LastButton = false;
                        this.Toolbarsettings.CopyButton = false;
                        this.Toolbarsettings.DeleteButton = false;
                    }
                    // The position checks run after the row-count block and override its Next and
                    // Last settings. With 3 rows at position 0, First and Previous are off and
                    // Next and Last are on. At position 2, Next and Last are off.
                    if (this.dataGridView1.BindingContext[_ds.Tables[0]].Position > 0)
                    {
                        Toolbarsettings.FirstButton = true;
                        Toolbarsettings.PreviousButton = true;
                    }
                    else
                    {
                        Toolbarsettings.FirstButton = false;
                        Toolbarsettings.PreviousButton = false;
                    }
                    if (this.dataGridView1.BindingContext[_ds.Tables[0]].Position < _ds.Tables[0].Rows.Count - 1)
                    {
                        Toolbarsettings.NextButton = true;
                        Toolbarsettings.LastButton = true;
                    }
                    else
                    {
                        Toolbarsettings.NextButton = false;
                        Toolbarsettings.LastButton = false;
                    }
                    // The flags set above take effect only once this call applies them.
                    Toolbarsettings.SetToolBarSetting();
                    break;
            }
        }
        #endregion

        protected override void SetActiveRecord(object data)
        {
        }

        private void LoadingData(DataRow data)
        {
            LetTimeEdit m_control = new LetTimeEdit();
            this.LoadControl(m_control, data, LoadControlState.EditRecord);
        }

        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Opens the grid's current row. The first click of the double-click has already moved
            // the current row to the clicked cell.
            LoadingData(((DataRowView)this.dataGridView1.BindingContext[_ds.Tables[0]].Current).Row);
        }

        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click moves the binding position to the clicked row, so the context menu's
            // Open and Delete act on the row under the pointer.
            if (e.Button == MouseButtons.Right)
            {
                this.dataGridView1.BindingContext[_ds.Tables[0]].Position = e.RowIndex;
            }
        }

        private void cntmnuOpen_Click(object sender, EventArgs e)
        {
            this.StartOpenRecord();
        }

        private void cntmnuDelete_Click(object sender, EventArgs e)
        {
            StartDeleteRecord();
        }

        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
            // The bar in the designer defines only keys "1001", "1002" and "1003", so the "1000"
            // branch is reached only if an item with that key is added. Each action except print
            // is checked against its toolbar flag first, so a disabled button also blocks the
            // matching bar item.
            switch (_item.Key)
            {
                case "1000": //Save
                    if (this.Toolbarsettings.SaveButton)
                    {
                        this.StartUpdateRecord();
                    }
                    break;
                case "1001": //Delete
                    if (this.Toolbarsettings.DeleteButton)
                    {
                        this.StartDeleteRecord();
                    }

                    break;
                case "1002": //Print
                    RptLetTimeList m_rpt = new RptLetTimeList();
                    // The report shares the list's CurrencyManager instead of receiving a copy of
                    // the table.
                    m_rpt.DataManager = this.DataManager;
                    ApplicationMainForm.LoadControl(m_rpt, ModuleInfo.ModuleName);
                    break;
                case "1003": //New
                    if (this.Toolbarsettings.NewButton)
                    {
                        this.StartNewRecord();
                    }
                    break;
            }
        }
    }
}
