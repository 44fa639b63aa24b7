/*
 * Shows the role list from the system-management web service in a grid and routes the host's
 * record commands to it. Data comes in through LoadRecord into _ds, and FinishLoadRecord binds its
 * first table to the grid. The grid's CurrencyManager for that table is the one shared cursor:
 * open, delete, navigation, the context menu and the printed report all read or move its Position.
 * RefreshState turns toolbar buttons on and off from the row count and that position, and runs
 * again whenever the grid's current cell changes. Opening or creating a role hands a row to a
 * SystemUserRoleEdit control.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ApplicationManager;
using ApplicationManager.Attribute;
using ApplicationManager.Enumerate;
using ApplicationManager.Controls;
using ApplicationManager.Controls.UIControl;
using GarriLio.DXUI;
using GarriLio;

namespace CymeRex.Plugins.SystemManagement.SystemUserRoles
{
    [PluginAttribute("2169F24A-CAAB-4ad1-9300-DB9B2D116C63", "Sistem Kullancıları İçin Yetkileri Belirtir.",
    "Kullanıcı Rolleri", true, 0)]
    public partial class SystemUserRoleList : DXContainerControl
    {
        /// <summary>
        /// Holds the latest result of GetRoles; everything in this class reads only Tables[0], and
        /// stays null until a load succeeds.
        /// </summary>
        private DataSet _ds;
        private srvcSystemManagement.SystemManagement _srvSystemManager = new srvcSystemManagement.SystemManagement();

        public SystemUserRoleList()
        {
            InitializeComponent();

            try
            {
                // The endpoint is Settings.URL followed by the proxy's runtime type name and
                // ".asmx", so the service file is named after the proxy class.
                this._srvSystemManager.Url = Settings.URL + this._srvSystemManager.GetType().Name + ".asmx";
                // Turned off so that only the four designer columns are shown, each bound by its
                // DataPropertyName.
                this.dataGridView1.AutoGenerateColumns = false;

                dataGridView1.CurrentCellChanged += new EventHandler(dataGridView1_CurrentCellChanged);
            }
            catch { }
        }

        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            foreach (DXExplorerBarItem item in this.dxExplorerBar1.Items)
            {
                // Each item's caption is looked up by its Key, so a bar item whose key has no
                // entry gets whatever GetControlText returns for a miss.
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
            StartLoadRecord();
        }

        public override void OpenRecord()
        {
            base.OpenRecord();
        }

        public override void StartOpenRecord()
        {
            // The current row comes from the CurrencyManager and not from the grid's selected
            // cell, so it matches the position set by navigation and right-click.
            DataRow row = ((DataRowView)this.dataGridView1.BindingContext[_ds.Tables[0]].Current).Row;
            LoadingData(row);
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
            SystemUserRoleEdit control = new SystemUserRoleEdit();
            // The new row is created from the table's schema but not added to it, so the list is
            // unchanged until it is reloaded.
            LoadControl(control, _ds.Tables[0].NewRow(), LoadControlState.New);
            control.StartLoadRecord();
        }

        public override void DeleteRecord()
        {
            try
            {
                DataRow row = ((DataRowView)this.dataGridView1.BindingContext[_ds.Tables[0]].Current).Row;
                // Only the row's RoleId, as text, is sent to the service; if the call throws, its
                // message is shown to the user.
                this._srvSystemManager.DeleteRole(row["RoleId"].ToString());
            }
            catch (Exception e)
            {
                ErrorMessage(e.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        public override void StartDeleteRecord()
        {
            DataRow row = ((DataRowView)this.dataGridView1.BindingContext[_ds.Tables[0]].Current).Row;
            if (row != null)
            {
                // The message text comes from key 1000 and the caption from key 1001; answering No
                // returns before base.StartDeleteRecord, so nothing is deleted.
                if (DialogResult.No == MessageBox.Show(GetControlText(Language, "GeneralMessage", "DeleteMessage",
                    "1000", Security.Language), GetControlText(Language, "GeneralMessage", "DeleteMessage",
                    "1001", Security.Language), MessageBoxButtons.YesNo, MessageBoxIcon.Question)) 
                    return;

                base.StartDeleteRecord();
            }
        }

        protected override void FinishDeleteRecord()
        {
            DataRow row = ((DataRowView)this.dataGridView1.BindingContext[_ds.Tables[0]].Current).Row;
            // Delete followed by AcceptChanges takes the row out of the local table at once, so
            // the grid drops it without another call to the service.
            row.Delete();
            _ds.Tables[0].AcceptChanges();
        }

        public override void LoadRecord()
        {
            // A new DataSet from the service replaces the old one; if it is null, FinishLoadRecord
            // leaves the grid's previous binding in place.
            this._ds = this._srvSystemManager.GetRoles("","",null,null,null);
        }

        public override void StartLoadRecord()
        {
            // Set here and put back in FinishLoadRecord, so the wait cursor covers the whole load.
            this.Cursor = Cursors.WaitCursor;
            base.StartLoadRecord();
        }

        protected override void FinishLoadRecord()
        {
            this.Cursor = Cursors.Default;

            if (this._ds != null)
            {
                this.dataGridView1.DataSource = _ds.Tables[0];

                // Published as DataManager so the printed report uses the same rows and position
                // as the grid.
                DataManager = (CurrencyManager)this.dataGridView1.BindingContext[_ds.Tables[0]];
            }

            RefreshState();
        }

        private void dataGridView1_CurrentCellChanged( object sender, EventArgs e )
        {
            // Keeps the toolbar in step when the user moves through the grid with the mouse or
            // keyboard.
            RefreshState();
        }

        public override void StartNextRecord()
        {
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
            // Moves the position to the last index, for example to 4 when there are 5 rows.
            dataGridView1.BindingContext[_ds.Tables[0]].Position = _ds.Tables[0].Rows.Count - 1;
        }

        public override void RefreshState()
        {
            LoadControlState m_state = this.State;

            // Only the ActiveWindow state changes buttons; in any other state the toolbar is left
            // as it is.
            switch (m_state)
            {
                case LoadControlState.ActiveWindow:
                    Toolbarsettings.NewButton = true;

                    if (this._ds.Tables[0].Rows.Count > 0)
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

                    // With 3 rows at position 0, First and Previous are off while Next and Last
                    // are on, since 0 < 2; at position 2 this reverses.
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

                    // This check runs after the row-count block, so its Next and Last values
                    // replace the ones set there.
                    if (dataGridView1.BindingContext[_ds.Tables[0]].Position < this._ds.Tables[0].Rows.Count - 1)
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
        }

        protected override void SetActiveRecord(object data)
        {
        }

        private void LoadingData(DataRow data)
        {
            SystemUserRoleEdit control = new SystemUserRoleEdit();
            LoadControl(control, data, LoadControlState.ActiveWindow);
            control.StartLoadRecord();
        }

        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataRow row = ((DataRowView)this.dataGridView1.BindingContext[_ds.Tables[0]].Current).Row;
            LoadingData(row);
        }

        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Moves the shared position to the right-clicked row before the context menu
                // opens, so Open and Delete act on that row.
                this.dataGridView1.BindingContext[_ds.Tables[0]].Position = e.RowIndex;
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
            // Each action is gated by the same toolbar flag that RefreshState sets, so the bar
            // cannot do anything the toolbar has turned off.
            switch (_item.Key)
            {
                case "1000":
                    if (Toolbarsettings.SaveButton)
                        StartUpdateRecord();
                    break;
                case "1001":
                    if (Toolbarsettings.DeleteButton)
                        StartDeleteRecord();
                    break;
                case "1002":
                    // The report gets this list's DataManager and is opened through the main form,
                    // not as a child of this control.
                    RptSystemUserRoleList control = new RptSystemUserRoleList();
                    control.DataManager = DataManager;
                    ApplicationMainForm.LoadControl(control, ModuleInfo.ModuleName);
                    break;
                case "1003":
                    if (Toolbarsettings.NewButton)
                        StartNewRecord();
                    break;
            }
        }
    }
}
