/*
 * Shows the task list returned by the customer-management web service in a grid and plugs it into
 * the host container's Start/Finish record lifecycle. The constructor points the service proxy at
 * an address built from the host settings and attaches a security header carrying the database
 * name and user id. After a load, FinishLoadRecord binds _ds.Tables[0] to the grid and hands that
 * table's CurrencyManager to the base as DataManager. That manager's Position is the shared state
 * that the open, delete, navigation, toolbar and report code all read. Opening or creating a
 * record hands a row to a new TaskEdit through LoadControl, and deletion calls the service before
 * removing the row locally.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ApplicationManager.Attribute;
using ApplicationManager.Controls;
using ApplicationManager.Enumerate;
using GarriLio.DXUI;
namespace CymeRex.Plugins.CustomerManagement.Tasks
{
    [PluginAttribute("C44A3D0B-28E3-47ca-87E3-98D5C790A2E1", "Personel Görevi Tanımlar ve Görüntüler.", "Personel Görevleri",true,0)]
    public partial class TaskList : DXContainerControl
    {
        /// <summary>
        /// Proxy and header are shared by every service call in this control; they are only usable
        /// after the constructor has set the Url and header.
        /// </summary>
        private srvcCustomerManagement.CustomerManagement _srvCustomerManager = new srvcCustomerManagement.CustomerManagement();
		private srvcCustomerManagement.SecurityHeader _CSSecurityHeader = new srvcCustomerManagement.SecurityHeader();
        /// <summary>
        /// Null until LoadRecord runs; Tables[0] is both the grid's data source and the key into
        /// the BindingContext, so methods that index it need a completed load.
        /// </summary>
        private DataSet _ds;
        public TaskList()
        {
            InitializeComponent();

			try
			{
                // The proxy type's Name is "CustomerManagement", so a Settings.URL of "X/" gives
                // "X/CustomerManagement.asmx"; no separator is added, so the setting must end with
                // one.
                _srvCustomerManager.Url = base.Settings.URL + _srvCustomerManager.GetType().Name + ".asmx";
				_CSSecurityHeader.DataBase = base.Security.DataBaseName;
				_CSSecurityHeader.UserId = base.Security.UserId;
                _srvCustomerManager.SecurityHeaderValue = _CSSecurityHeader;
			}
			catch
			{

			}
            // Only the designer columns are shown, each bound by its DataPropertyName, even if the
            // service table has more fields.
            dataGridView1.AutoGenerateColumns = false;
            // Keeps toolbar buttons in step with the row the user moves to in the grid.
            dataGridView1.CurrentCellChanged += new EventHandler(dataGridView1_CurrentCellChanged);
            
        }
        #region Overrides Methods

        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            foreach (DXExplorerBarItem item in dxExplorerBar1.Items)
            {
                // The item's Key is the resource lookup key, so each bar item gets its text from
                // the language tables; a Key with no entry there affects only that item.
                item.Text = base.GetControlText(base.Language, "DxExplorerBar", "ItemMessage", item.Key, base.Security.Language);
            }
        }
        public override void StartInitialize()
        {

            // The description must be set before the base initialization runs.
            base.DescriptionText = base.ModuleInfo.Description;
            base.StartInitialize();
        }
        public override void Initialize()
        {
            base.Initialize();
        }
        protected override void FinishInitialize()
        {
            // Loading starts only once initialization has finished.
            StartLoadRecord();
        }
        public override void OpenRecord()
        {
            base.OpenRecord();
        }
        public override void StartOpenRecord()
        {
            // Position is -1 when the bound list has no rows; reading Current then would throw.
            if (dataGridView1.BindingContext[_ds.Tables[0]].Position == -1)
            {
                return;
            }

            LoadingData((DataRow)((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row);

        }
        public override void NewRecord()
        {

        }
        public override void StartNewRecord()
        {
            // Without write permission the user is warned and no new-record flow begins.
            if (!base.Security.IsWrite)
            {
                MessageBox.Show("Yeni Kayıt Ekleme Yetkiniz Yok!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            base.StartNewRecord();
        }
        protected override void FinishNewRecord()
        {
            TaskEdit taskedit = new TaskEdit();
            // NewRow gives a detached row with the table's schema; it is not added to _ds, so the
            // list is unchanged until it is reloaded.
            LoadControl(taskedit, _ds.Tables[0].NewRow(), LoadControlState.New);
            taskedit.StartLoadRecord();
        }
        public override void DeleteRecord()
        {
            try
            {
                // base.Data is the row captured in StartDeleteRecord; a row whose TaskId is DBNull
                // skips the service call.
                if (base.Data["TaskId"]!=System.DBNull.Value)
                {
                    this._srvCustomerManager.DELETE_CUSTOMER_PUBLIC_TASKS(base.Data["TaskId"].ToString(), base.Security.UserId, null);
                }

            }
            catch(Exception ex)
            {
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
            
        }
        public override void StartDeleteRecord()
        {
            if (!base.Security.IsDelete)
            {
                MessageBox.Show(base.GetControlText(base.Language, "GeneralMessage", "DeleteMessage", "1003", base.Security.Language), base.GetControlText(base.Language, "GeneralMessage", "DeleteMessage", "1001", base.Security.Language), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The current grid row is stored in base.Data and kept locally for the null check and
            // confirmation below.
            DataRow data = base.Data = (DataRow)((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row;
              
            if (data != null)
            {
                // Answering No stops before the base delete flow starts.
                if (DialogResult.No == MessageBox.Show(base.GetControlText(base.Language, "GeneralMessage", "DeleteMessage", "1000", base.Security.Language), base.GetControlText(base.Language, "GeneralMessage", "DeleteMessage", "1001", base.Security.Language), MessageBoxButtons.YesNo, MessageBoxIcon.Question)) return;
                base.Data = data;
                base.StartDeleteRecord();


            }
        }
        protected override void FinishDeleteRecord()
        {
            DataRow row = ((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row;
            // Delete followed by AcceptChanges removes the row from the table outright instead of
            // leaving it marked deleted, so the grid and row count drop it at once.
            row.Delete();
            _ds.Tables[0].AcceptChanges();
        }
        public override void LoadRecord()
        {
            // Replaces _ds with a new DataSet; the grid keeps showing the old table until
            // FinishLoadRecord rebinds it.
            _ds = this._srvCustomerManager.GET_CUSTOMER_PUBLIC_TASKS(null,null,null,null,null);
        }
        public override void StartLoadRecord()
        {
            this.Cursor = Cursors.WaitCursor;
            base.StartLoadRecord();
        }
        
        protected override void FinishLoadRecord()
        {
            this.Cursor = Cursors.Default;
            // A null result leaves the cursor restored but the grid and DataManager untouched.
            if (_ds != null)
            {
                dataGridView1.DataSource = _ds.Tables[0];
                // The base gets the same CurrencyManager the navigation methods move, so both see
                // one current position.
                base.DataManager = (CurrencyManager)dataGridView1.BindingContext[_ds.Tables[0]];
                RefreshState();
            }

        }
        private void dataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            RefreshState();
        }
        public override void StartNextRecord()
        {
            // CurrencyManager clamps an out-of-range Position, so stepping past the last row stays
            // on it.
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
            // On an empty table this sets -1.
            dataGridView1.BindingContext[_ds.Tables[0]].Position = _ds.Tables[0].Rows.Count - 1;
           
        }
        public override void RefreshState()
        {
            // Toolbar state changes only while the control is in the Activate state; other states
            // leave the buttons as they are.
            switch (base.State)
            {
                case LoadControlState.Activate:
                    
                    base.Toolbarsettings.NewButton = true;

                    // Row count sets the record buttons first; the position checks below then
                    // override Next and Last.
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
                    
                    
                    // With 3 rows at position 2, First and Previous are enabled and Next and Last
                    // disabled; at position 0 it is the other way round.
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
                    // The flags above take effect only when this call applies them.
                    base.Toolbarsettings.SetToolBarSetting();
                    break;
                default: break;

            }
        }
        #endregion

        #region Public Methods
        protected override void SetActiveRecord(object data)
        {
            
        }



        private void LoadingData(DataRow data)
        {
            TaskEdit taskedit = new TaskEdit();
            // Activate opens an existing row, unlike the New state FinishNewRecord uses for a
            // fresh row.
            LoadControl(taskedit, data, LoadControlState.Activate);
            taskedit.StartLoadRecord();
        }


        #endregion

        #region Control Event Methods
        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            LoadingData((DataRow)((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row);
        }

        

        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Moving the current row on right-click makes the context menu's Open and Delete
                // act on the clicked row rather than the earlier selection.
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
            // Keys match the Key values of the explorer bar items set up in the designer.
            switch (_item.Key)
            {
                case "1000":
                    // Each action is gated on the toolbar flag RefreshState set, so the bar is
                    // enabled and disabled together with the toolbar.
                    if (base.Toolbarsettings.SaveButton)
                    {
                        StartUpdateRecord();
                    }
                    break;
                case "1001":
                    if (base.Toolbarsettings.DeleteButton)
                    {
                        StartDeleteRecord();
                    }
                    break;
                case "1002":
                    RptTaskList _rptciro = new RptTaskList();
                    // The report gets the same DataManager, so it works from the loaded table and
                    // its current position.
                    _rptciro.DataManager = base.DataManager;
                    ApplicationMainForm.LoadControl(_rptciro, ModuleInfo.ModuleName);
                    break;
                case "1003":
                    if (base.Toolbarsettings.NewButton)
                    {
                        StartNewRecord();
                    }
                    break;
            }
        }

       
        #endregion

    }
}
