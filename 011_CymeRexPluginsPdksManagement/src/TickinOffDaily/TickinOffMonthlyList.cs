/*
 * Lists the daily working-plan records in a grid and lets the user open, add or delete them
 * through the toolbar, the explorer bar or the grid's context menu. The constructor attaches the
 * user's database and id to the web-service proxy, and LoadRecord then fills _ds from that
 * service. FinishLoadRecord binds the first table of _ds to the grid and hands the grid's
 * CurrencyManager to the base container, so moving the grid selection and the toolbar's navigation
 * buttons change the same position. Opening or adding passes a row to a TickinOffMonthlyEdit
 * control, and deleting asks for confirmation before calling the service.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ApplicationManager;
using ApplicationManager.Attribute;
using ApplicationManager.Controls;
using ApplicationManager.Enumerate;

namespace CymeRex.Plugins.PdksManagement.TickinOffDaily
{
    [Plugin("8A116CAA-947B-49bf-A104-0FD401855897", "PDKS-Çalışma Planı", "PDKS-Çalışma Planı", true, 0)]
    public partial class TickinOffMonthlyList : DXContainerControl
    {
        #region Define
        /// <summary>
        /// Holds the rows fetched by LoadRecord; it is null until a load succeeds, and every method
        /// that reads Tables[0] assumes that load has already run.
        /// </summary>
        private DataSet _ds;
        private srvcPdksManagement.PdksManagement _srvPdksManagement = new srvcPdksManagement.PdksManagement();
        private srvcPdksManagement.SecurityHeader _PdksSecurityHeader = new srvcPdksManagement.SecurityHeader();
        #endregion
        #region PluginForm
        //##############################################################################################################################################
        //PLUGIN FORM
        //##############################################################################################################################################
        #region Form Constructor
        public TickinOffMonthlyList()
        {
            this.InitializeComponent();
            try
            {
                // The header must sit on the proxy before any service call, because the delete and
                // load calls only pass their own arguments and do not pass the database name.
                _PdksSecurityHeader.DataBase = Security.DataBaseName;
                _PdksSecurityHeader.UserId = Security.UserId;
                _srvPdksManagement.SecurityHeaderValue = _PdksSecurityHeader;

                // With auto-generation off, only the designer's six columns appear, each matched
                // to a field of the table by its DataPropertyName.
                dataGridView1.AutoGenerateColumns = false;
                // Re-evaluates the toolbar each time the selected cell moves, so the First,
                // Previous, Next and Last buttons follow the grid's row.
                this.dataGridView1.CurrentCellChanged += new EventHandler(dataGridView1_CurrentCellChanged);
            }
            catch { }
        }
        #endregion


        #region Abstract Memebers

        public override void UpdateLanguage(EMLanguage m_language)
        {
        }
        #endregion

        #region Form Events

        public override void StartInitialize()
        {
            // The description is copied before the base call so it is already set during the rest
            // of initialisation.
            this.DescriptionText = this.ModuleInfo.Description;
            base.StartInitialize();
        }
        public override void Initialize()
        {
            base.Initialize();
        }
        protected override void FinishInitialize()
        {
            // The list loads as soon as initialisation finishes, without waiting for the user.
            this.StartLoadRecord();
        }
        public override void OpenRecord()
        {
            base.OpenRecord();
        }
        public override void StartOpenRecord()
        {
            // With no rows there is nothing to open; otherwise the edit control gets the row under
            // the grid's current position.
            if (dataGridView1.BindingContext[_ds.Tables[0]].Count == 0) return;
            this.LoadingData(((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row);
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
            TickinOffMonthlyEdit frmModalGroupEdit = new TickinOffMonthlyEdit();
            // NewRow only gives a detached row with the table's columns; it is not added to _ds
            // here, and the edit control receives it in Add state.
            LoadControl(frmModalGroupEdit, this._ds.Tables[0].NewRow(), LoadControlState.Add);
        }
        public override void DeleteRecord()
        {
            try
            {
                // A row whose id is DBNull skips the service call, so only rows that carry an id
                // are deleted on the server.
                if (this.Data["DailyTickingoffId"] != DBNull.Value)
                {
                    this._srvPdksManagement.DELETE_PDKS_TICKINGOFF_DAILY(this.Data["DailyTickingoffId"].ToString(), Security.UserId, null);
                }
            }
            catch (Exception exp)
            {
                this.ErrorMessage(exp.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }
        public override void StartDeleteRecord()
        {
            if (dataGridView1.BindingContext[_ds.Tables[0]].Count == 0) return;
            // Data is set here so that DeleteRecord reads the id of the row that was current when
            // the user confirmed.
            this.Data = ((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row;
            if (Data != null)
            {
                // The title and text of the prompt come from the language tables; answering No
                // stops before the base delete sequence starts.
                if (DialogResult.No == MessageBox.Show(
                    this.GetControlText(this.Language, "GeneralMessage", "DeleteMessage", "1000", this.Security.Language),
                    this.GetControlText(this.Language, "GeneralMessage", "DeleteMessage", "1001", this.Security.Language),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }
                base.StartDeleteRecord();
            }
        }

        protected override void FinishDeleteRecord()
        {
            // Removes the same current row locally, and AcceptChanges then drops it from the table
            // completely instead of leaving it marked as Deleted.
            DataRow Row = ((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row;
            Row.Delete();
            _ds.Tables[0].AcceptChanges();
        }
        public override void LoadRecord()
        {
            try
            {
                // All five arguments are null; the returned DataSet replaces the earlier one as a
                // whole.
                this._ds = this._srvPdksManagement.GET_SP_GET_PDKS_TICKINGOFF_DAILY(null, null, null, null, null);
            }
            catch (Exception exp)
            {
                this.ErrorMessage(exp.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }
        public override void StartLoadRecord()
        {
            // FinishLoadRecord puts the default cursor back.
            this.Cursor = Cursors.WaitCursor;
            base.StartLoadRecord();
        }
        protected override void FinishLoadRecord()
        {
            this.Cursor = Cursors.Default;

            // If the load failed, _ds stays as it was and the grid is not bound again.
            if (_ds != null)
            {
                this.dataGridView1.DataSource = _ds.Tables[0];
                // Because BindingContext returns one CurrencyManager for each data source, this
                // manager is the one that the grid and the navigation methods below move.
                this.DataManager = (CurrencyManager)dataGridView1.BindingContext[_ds.Tables[0]];
                this.RefreshState();
            }
        }
        private void dataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            this.RefreshState();
        }
        #endregion

        #region Dataset Move Events

        public override void StartNextRecord()
        {
            // Adds one to the shared position, and the grid's selection follows it.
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
            // Jumps to the last row; for example, with 5 rows the position becomes 4.
            dataGridView1.BindingContext[_ds.Tables[0]].Position = _ds.Tables[0].Rows.Count - 1;
        }
        #endregion

        #region Main Process
        public override void RefreshState()
        {
            // Only the Edit state changes the toolbar; in any other state the buttons stay as they
            // are.
            ApplicationManager.Enumerate.LoadControlState _state = base.State;
            switch (_state)
            {
                case LoadControlState.Edit:
                    {
                        this.Toolbarsettings.NewButton = true;
                        // With at least one row, open, copy and delete are turned on; Next and
                        // Last are set here too, but the position check below overrides them.
                        if (_ds.Tables[0].Rows.Count > 0)
                        {
                            this.Toolbarsettings.OpenButton = true;
                            this.Toolbarsettings.NextButton = true;
                            this.Toolbarsettings.LastButton = true;
                            this.Toolbarsettings.CopyButton = true;
                            this.Toolbarsettings.DeleteButton = true;
                        }
                        else
                        {
                            this.Toolbarsettings.OpenButton = false;
                            this.Toolbarsettings.NextButton = false;
                            this.Toolbarsettings.LastButton = false;
                            this.Toolbarsettings.CopyButton = false;
                            this.Toolbarsettings.DeleteButton = false;
                        }

                        // For example, with 3 rows at position 0, First and Previous go off while
                        // Next and Last stay on; at position 2 it is the other way round.
                        if (dataGridView1.BindingContext[_ds.Tables[0]].Position > 0)
                        {
                            this.Toolbarsettings.FirstButton = true;
                            this.Toolbarsettings.PreviousButton = true;
                        }
                        else
                        {
                            this.Toolbarsettings.FirstButton = false;
                            this.Toolbarsettings.PreviousButton = false;
                        }

                        if (dataGridView1.BindingContext[_ds.Tables[0]].Position < (_ds.Tables[0].Rows.Count - 1))
                        {
                            this.Toolbarsettings.NextButton = true;
                            this.Toolbarsettings.LastButton = true;
                        }
                        else
                        {
                            this.Toolbarsettings.NextButton = false;
                            this.Toolbarsettings.LastButton = false;
                        }
                        // Applies the flags set above to the toolbar.
                        this.Toolbarsettings.SetToolBarSetting();
                    }
                    break;
            }
        }

        protected override void SetActiveRecord(object data)
        {
        }

        private void LoadingData(DataRow data)
        {
            TickinOffMonthlyEdit frmModalGroupEdit = new TickinOffMonthlyEdit();
            // Edit state makes the edit control work on this existing row, not on a new one.
            LoadControl(frmModalGroupEdit, data, LoadControlState.Edit);
        }

        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Opens the row under the shared position, which the click has already moved to the
            // clicked row.
            this.LoadingData(((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row);
        }

        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click selects its row first, so that the context menu's Open and Delete
                // act on the row under the pointer.
                dataGridView1.BindingContext[_ds.Tables[0]].Position = e.RowIndex;
            }

        }

        #endregion
        private void cntmnuOpen_Click(object sender, EventArgs e)
        {
            this.StartOpenRecord();
        }

        private void cntmnuDelete_Click(object sender, EventArgs e)
        {
            this.StartDeleteRecord();
        }

        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
            // The explorer bar's items carry keys 1003 for a new record and 1001 for delete, and
            // each action runs only while the toolbar has the matching button enabled.
            switch (_item.Key)
            {
                case "1000":
                    if (this.Toolbarsettings.SaveButton)
                    {
                        this.StartUpdateRecord();
                    }
                    break;
                case "1001":
                    if (this.Toolbarsettings.DeleteButton)
                    {
                        this.StartDeleteRecord();
                    }
                    break;
                case "1002":
                    break;
                case "1003":
                    if (this.Toolbarsettings.NewButton)
                    {
                        this.StartNewRecord();
                    }
                    break;
            }
        }
        #endregion
    }
}
