/*
 * Edits one meal-time record (name, start and end time, description, active flag) held in the
 * inherited `Data` row, and saves or deletes it through a SOAP web-service proxy. The toolbar or
 * the side explorer bar calls a Start* method. It validates the input, copies form values into the
 * row and sets `State`, then hands over to the base class. UpdateRecord and DeleteRecord make the
 * service calls. The Finish* methods then bring the local DataTable in line, pick the row to show
 * and reload the form. `Data`, `State` and `Toolbarsettings` are shared by every method, and
 * RefreshState must run after each change of row or state so the enabled buttons stay correct.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using ApplicationManager;
using ApplicationManager.Enumerate;
using ApplicationManager.Controls;
using ApplicationManager.Controls.UIControl;
using GarriLio;
using GarriLio.DXUI;
using ApplicationManager.Attribute;


namespace CymeRex.Plugins.RefectoryManagement.EatTime
{
    [PluginAttribute("F5E67A66-9011-49cf-A326-330E5923EF47", "Yemek Saatleri Tanımlar ve Görüntüler", "Yemek Saatleri", false, 0)]
    public partial class EatTimeEdit : DXContainerControl
    {
        private DataSet _dsCustomerDepartments;
        private DataSet _dsCustomerCompanys;

        #region WebReference
        /// <summary>
        /// Proxy used for every create, update and delete call; its Url and security header are
        /// filled in by the constructor.
        /// </summary>
        srvcRefectoryManagement.RefectoryManagement _srvRefectoryManager = new srvcRefectoryManagement.RefectoryManagement();
        /// <summary>
        /// Carries the database name and user id with every service call once it is attached to the
        /// proxy.
        /// </summary>
        srvcRefectoryManagement.SecurityHeader _SecurityHeader = new srvcRefectoryManagement.SecurityHeader();
        #endregion


        #region Contructure and destructure
        public EatTimeEdit()
        {
            InitializeComponent();
            try
            {
                // The endpoint is the configured base URL plus the proxy's class name plus
                // ".asmx", e.g. a base of "X/" gives "X/RefectoryManagement.asmx". If reading
                // Settings or Security throws, the empty catch lets construction continue without
                // these assignments.
                _srvRefectoryManager.Url = this.Settings.URL + _srvRefectoryManager.GetType().Name + ".asmx";
                _SecurityHeader.DataBase = this.Security.DataBaseName;
                _SecurityHeader.UserId = this.Security.UserId;
                _srvRefectoryManager.SecurityHeaderValue = _SecurityHeader;
            }
            catch
            {
            }
        }

        #endregion


        #region dil degistirme
        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);
            // Replaces each explorer bar item's text with a localized string looked up by its Key
            // ("1003", "1000", "1001"), so the designer texts only show until a language is
            // applied.
            foreach (DXExplorerBarItem item in dxExplorerBar1.Items)
            {
                item.Text = base.GetControlText(this.Language, "DxExplorerBar", "ItemMessage", item.Key, this.Security.Language);
            }
        }
        #endregion

        #region Temel Fonksiyonlar
        public override void LoadRecord()
        {
        }

        public override void StartLoadRecord()
        {
            // Layout is suspended while every field is written and resumed once at the end,
            // instead of relaying out for each control.
            this.SuspendLayout();
            DataRow _data = this.Data;
            // The time pickers are only set when the column has a value, so a new row with null
            // times keeps whatever time the pickers already showed.
            if (_data["StartTime"] != System.DBNull.Value)
            {
                dtStartTime.Text = _data["StartTime"].ToString();
            }
            if (_data["EndTime"] != System.DBNull.Value)
            {
                dtEndTime.Text = _data["EndTime"].ToString();
            }
            txtEatTimeName.Text = _data["EatTimeName"].ToString();
            txtEatTimeNo.Text = _data["EatTimeNo"].ToString();
            txtDescription.Text = _data["Description"].ToString();
            // A Detached row has not been added to the table yet, which here means an unsaved new
            // record, so the header shows the "add record" text instead of the record's name.
            if (_data.RowState == DataRowState.Detached)
            {
                this.DescriptionText = base.GetControlText(this.Language, "GeneralMessage", "AddRecordMessage", "1002", this.Security.Language);
            }
            else
            {
                this.DescriptionText = _data["EatTimeName"].ToString();
            }
            if (_data["Active"] != System.DBNull.Value)
            {
                chkActive.Checked = Convert.ToBoolean(_data["Active"]);
            }
            else
            {
                // New records, whose Active column is null, default to active.
                chkActive.Checked = true;
            }
            this.ResumeLayout(true);
            RefreshState();
        }

        protected override void FinishLoadRecord()
        {
        }

        public override void StartNewRecord()
        {
            // NewRow gives a Detached row with the table's schema; it only joins the table in
            // FinishUpdateRecord after a successful save.
            this.Data = this.Data.Table.NewRow();
            base.State = LoadControlState.Insert;
            RefreshState();
            StartLoadRecord();
        }

        //Silme kodlarý Bu Method Diðer fonksiyondan çaðýrýlýr
        public override void DeleteRecord()
        {
            try
            {
                // Only rows that carry a service-issued EatTimeId are deleted remotely; a new
                // record that was never saved has nothing to delete on the server.
                if (this.Data["EatTimeId"] != System.DBNull.Value)
                {
                    this._srvRefectoryManager.DELETE_REFECTORY_EATTIME(this.Data["EatTimeId"].ToString(), this.Security.UserId, null);
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessage(ex.Message);
                // After the error is shown, aborting the thread raises ThreadAbortException, which
                // unwinds out of the caller so no later step of the delete runs.
                System.Threading.Thread.CurrentThread.Abort();
            }

        }
        //Silme İşlemi Önce Bu Method çalışatırılır
        public override void StartDeleteRecord()
        {
            //Silmek Yetkiniz yoksa
            if ((!this.Security.IsDelete) && this.Data.RowState != DataRowState.Detached)
            {
                // The delete permission is only checked for saved rows; discarding an unsaved new
                // record is allowed without it.
                MessageBox.Show(base.GetControlText(this.Language, "GeneralMessage", "DeleteMessage", "1003", this.Security.Language), base.GetControlText(this.Language, "GeneralMessage", "DeleteMessage", "1001", this.Security.Language),
                               MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            //Önemli bir formsa silmek isterseniz soracak
            if (this.Data.RowState != DataRowState.Detached)
                if (DialogResult.No == MessageBox.Show(this.Data["EatTimeName"].ToString() + base.GetControlText(this.Language, "GeneralMessage", "DeleteMessage", "1002", this.Security.Language), base.GetControlText(this.Language, "GeneralMessage", "DeleteMessage", "1001", this.Security.Language),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;

            // Switching to Delete state before calling the base makes RefreshState disable every
            // toolbar button for the duration of the delete.
            base.State = LoadControlState.Delete;
            RefreshState();
            base.StartDeleteRecord();
        }

        //Silme işlemi bittikten sonra Bu Method çalışır
        protected override void FinishDeleteRecord()
        {
            DataRow _data = this.Data;

            // Picks the row to show after deletion. With rows A, B, C and B deleted (index 1), A
            // is shown. Deleting A (index 0) shows B. Deleting the only row shows a blank new row.
            // An unsaved record (index -1) falls back to the last row, or to a new row if the
            // table is empty.
            if (this.Data.Table.Rows.IndexOf(this.Data) > 0)
            {
                _data = this.Data.Table.Rows[this.Data.Table.Rows.IndexOf(this.Data) - 1];
                this.Data.Delete();
            }
            else if (this.Data.Table.Rows.IndexOf(this.Data) == 0)
            {
                if (this.Data.Table.Rows.Count > 1)
                {
                    _data = this.Data.Table.Rows[this.Data.Table.Rows.IndexOf(this.Data) + 1];
                    this.Data.Delete();
                }
                else
                {
                    _data = this.Data.Table.NewRow();
                    this.Data.Delete();
                }
            }
            else if (this.Data.Table.Rows.IndexOf(this.Data) == -1)
            {
                if (this.Data.RowState == DataRowState.Detached)
                {
                    if (this.Data.Table.Rows.Count > 0)
                    {
                        _data = this.Data.Table.Rows[this.Data.Table.Rows.Count - 1];
                        this.Data.Delete();
                    }
                    else
                    {
                        _data = this.Data.Table.NewRow();
                        this.Data.Delete();
                    }
                }
                else
                {
                    _data = this.Data.Table.NewRow();
                }
            }
            this.Data = _data;
            // AcceptChanges removes the row marked Deleted from the table for good, so indexes
            // used by navigation and RefreshState skip it.
            this.Data.Table.AcceptChanges();
            this.State = LoadControlState.Browse;
            this.StartLoadRecord();
            RefreshState();
        }

        //Kayıt işlemi
        public override void UpdateRecord()
        {
            DataRow _data = this.Data;

            try
            {

                // Detached means the record was never saved, so it is created; Modified means an
                // existing row was edited, so it is updated. Rows in any other state make no
                // service call.
                if (_data.RowState == DataRowState.Detached)
                {

                    DataSet _dsEatTime = this._srvRefectoryManager.SET_REFECTORY_EATTIME(_data["EatTimeName"].ToString(), _data["StartTime"].ToString(), _data["EndTime"].ToString(), _data["Description"].ToString(),  
                                                                       this.Security.UserId, Convert.ToBoolean(_data["Active"]),null);

                    // The service returns the generated id and number in its first table's first
                    // row; writing them back lets later updates and deletes address the new
                    // record.
                    _data["EatTimeId"] = _dsEatTime.Tables[0].Rows[0]["EatTimeId"].ToString();
                    // EatTimeNo is converted to Int16, so a number outside the short range throws
                    // here and is handled by the catch below.
                    _data["EatTimeNo"] = Convert.ToInt16(_dsEatTime.Tables[0].Rows[0]["EatTimeNo"]);
                }
                else if (_data.RowState == DataRowState.Modified)
                {

                    this._srvRefectoryManager.UPDATE_REFECTORY_EATTIME(_data["EatTimeId"].ToString(), _data["EatTimeName"].ToString(), _data["StartTime"].ToString(), _data["EndTime"].ToString(), _data["Description"].ToString(),
                                                                       this.Security.UserId, Convert.ToBoolean(_data["Active"]),null);

                }
            }
            catch (Exception ex)
            {
                this.ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }

        }

        //Kayıt işleminden önce bu method çalışır.
        public override void StartUpdateRecord()
        {
            try
            {
                DataRow _data = this.Data;

                // A blank or whitespace-only name throws before anything is written to the row.
                // The catch shows the message and the base save is never started, so nothing is
                // saved.
                if (txtEatTimeName.Text.Trim() == "")
                {
                    throw new Exception(base.GetControlText(this.Language, base.GetType().Assembly.ManifestModule.Name, "CheckData", "1022", this.Security.Language));
                }

                _data["EatTimeName"] = txtEatTimeName.Text;
                // With the "HH:mm" custom format the picker text is a time such as "07:30", and
                // that string is what gets stored and sent to the service.
                _data["StartTime"] = dtStartTime.Text;
                _data["EndTime"] = dtEndTime.Text;
                _data["Description"] = txtDescription.Text;
                // Active is always written here, so the Convert.ToBoolean calls in UpdateRecord
                // never see a null.
                _data["Active"] = chkActive.Checked;
                base.StartUpdateRecord();

            }
            catch (Exception ex)
            {
                base.ErrorMessage(ex.Message);
            }

        }

        //Kaydetme işlemi bittikten sonra Bu Method Çalışır
        protected override void FinishUpdateRecord()
        {
            DataRow _data = this.Data;

            // Only a newly created record gets a local CreatedDate and is added to the table; an
            // edited row is already in it.
            if (_data.RowState == DataRowState.Detached)
            {
                _data["CreatedDate"] = System.DateTime.Now;
                _data.Table.Rows.Add(_data);
                MessageBox.Show(base.GetControlText(this.Language, "GeneralMessage", "AddRecordMessage", "1000", this.Security.Language), base.GetControlText(this.Language, "GeneralMessage", "AddRecordMessage", "1001", this.Security.Language),
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show(base.GetControlText(this.Language, "GeneralMessage", "UpdateRecordMessage", "1000", this.Security.Language), base.GetControlText(this.Language, "GeneralMessage", "AddRecordMessage", "1001", this.Security.Language),
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Accepting changes marks the row Unchanged, so the next edit is seen as Modified and
            // goes down the update path instead of the create path.
            _data.AcceptChanges();
            this.DescriptionText = _data["EatTimeName"].ToString();
            txtEatTimeNo.Text = _data["EatTimeNo"].ToString();
            _data.Table.AcceptChanges();
            base.SetActiveRecord(_data);
            base.Dispose();
        }
        /// <summary>
        /// Peşpeşe kayıt gezinme arttırma
        /// </summary>
        public override void StartNextRecord()
        {
            DataRow _data = this.Data;

            // Moves only when a following row exists; on the last row the call does nothing.
            int i = _data.Table.Rows.IndexOf(_data);

            if ((i + 1) < _data.Table.Rows.Count)
            {
                this.Data = _data = _data.Table.Rows[i + 1];
                RefreshState();
                base.StartNextRecord();
                StartLoadRecord();
            }
        }
        /// <summary>
        /// Peşpeşe Kayıt Gezinme azaltma
        /// </summary>
        public override void StartPreviousRecord()
        {
            DataRow _data = this.Data;

            // Moves only when a preceding row exists.
            int i = _data.Table.Rows.IndexOf(_data);

            if ((i - 1) >= 0)
            {
                this.Data = _data = _data.Table.Rows[i - 1];
                base.StartPreviousRecord();
                StartLoadRecord();
                RefreshState();
            }
            base.StartPreviousRecord();
        }
        /// <summary>
        /// İlk kayda gitmek için
        /// </summary>
        public override void StartFirstRecord()
        {
            DataRow _data = this.Data;

            // Assumes the table has at least one row; Rows[0] throws on an empty table.
            this.Data = _data = _data.Table.Rows[0];
            base.StartFirstRecord();
            StartLoadRecord();
            RefreshState();
        }
        //Sonuncu Kayıt
        public override void StartLastRecord()
        {
            DataRow _data = this.Data;
            // With an empty table the index is -1, and Rows[-1] throws.
            this.Data = _data = _data.Table.Rows[_data.Table.Rows.Count - 1];
            base.StartLastRecord();
            StartLoadRecord();
            RefreshState();
        }
        /// <summary>
        /// Update veya forma veriler geldiği zaman kayıt işlemleri veya silme işlemi 
        /// sonrasında toolbar'ta ki ikonları enable ve disable ettiğimiz fonksiyon
        /// </summary>
        public override void RefreshState()
        {
            switch (this.State)
            {
                case LoadControlState.Browse:
                    // At most six meal times can be defined: with 6 or more rows in Browse state
                    // the New button is disabled.
                    if (this.Data.Table.Rows.Count < 6)
                        this.Toolbarsettings.NewButton = true;
                    else
                        this.Toolbarsettings.NewButton = false;
                    // Save, Copy and Delete need at least one row. Next and Last set here are
                    // overridden further down by the position check.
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
                    // Position decides navigation. With 3 rows at index 2, First and Previous are
                    // enabled and Next and Last disabled. A Detached row has index -1, so First
                    // and Previous are off and Next and Last are on whenever the table has rows.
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

                    // Flag changes only take effect on the toolbar once SetToolBarSetting applies
                    // them.
                    this.Toolbarsettings.SetToolBarSetting();
                    break;
                case LoadControlState.Insert:
                    // While inserting, only Save and Delete stay enabled; Delete here discards the
                    // unsaved record.
                    this.Toolbarsettings.DisableAllButton();
                    this.Toolbarsettings.SaveButton = true;
                    this.Toolbarsettings.DeleteButton = true;
                    this.Toolbarsettings.SetToolBarSetting();
                    break;
                case LoadControlState.Delete:
                    this.Toolbarsettings.DisableAllButton();
                    this.Toolbarsettings.SetToolBarSetting();
                    break;
            }
        }
        #endregion Temel Fonksiyonlar Sonu

        #region Form UI Oluþturma
        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            // Explorer-bar keys map to the same actions as the toolbar ("1000" save, "1001"
            // delete, "1003" new). Each action is gated by the matching toolbar flag, so the side
            // panel cannot start an action the toolbar currently disables.
            switch (_item.Key)
            {
                case "1000":
                    if (this.Toolbarsettings.SaveButton == true)
                        this.StartUpdateRecord();
                    break;
                case "1001":
                    if (this.Toolbarsettings.DeleteButton == true)
                        this.StartDeleteRecord();
                    break;
                // Key "1002" is accepted but performs no action.
                case "1002":
                    break;
                case "1003":
                    if (this.Toolbarsettings.NewButton == true)
                        this.StartNewRecord();
                    break;
            }
        }



        #endregion

        

    }
}
