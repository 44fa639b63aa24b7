/*
 * Edits records of a DataTable with the columns LetTimeName, Description, IsPrice, IsDaily,
 * DeserveTime, Payroll, AccountType and Active, and saves them through a SOAP web service proxy.
 * The constructor points the proxy at its endpoint and attaches a security header. Initialize
 * fetches three lookup DataSets, and FinishInitialize binds them to the combo boxes before loading
 * the current row (the inherited Data) into the controls. Saving copies the controls back into
 * that row, inserts or updates it on the service according to its RowState, then adds it to the
 * table. Deleting and navigation change which row Data points at, and RefreshState enables the
 * toolbar buttons that fit the current State.
 */
#region USING

using System;
using System.Windows.Forms;
using Mrs = ApplicationManager.Controls.UIControl;
using ApplicationManager.Controls;
using ApplicationManager.Attribute;
using System.Data;
using GarriLio.DXUI;
using ApplicationManager;

#endregion

namespace CymeRex.Plugins.PdksManagement.LetTime
{
    /// <summary>
    /// Form control for one record at a time: the row being edited lives in the inherited Data
    /// property, the editing mode in State, and the enabled actions in Toolbarsettings.
    /// </summary>
    [PluginAttribute("1CF3BE86-0D6C-43b4-B1CA-889A36F2D8CF", "İzinleri Tanımlar ve Görüntüler", "İzin Tanımlama", false, 0)]
    public class LetTimeEdit : DXContainerControl
    {
        #region Variable

        /// <summary>
        /// Lookup rows for the payroll combo, fetched in Initialize; only Tables[0] is used, with
        /// the columns PayRollName and PayRollId.
        /// </summary>
        System.Data.DataSet _dsPayRolls;
        /// <summary>
        /// Lookup rows for cboAccountType; Tables[0] must have Description and Id columns.
        /// </summary>
        System.Data.DataSet _dsAccountType;
        /// <summary>
        /// Lookup rows bound to cboIsPrice; Tables[0] must have Description and Id columns.
        /// </summary>
        System.Data.DataSet _dsPermitType;
        /// <summary>
        /// Service proxy shared by every load, insert, update and delete call in this control; the
        /// constructor sets its Url and header.
        /// </summary>
        srvcPdksManagement.PdksManagement _srvPdksManager = new srvcPdksManagement.PdksManagement();
        /// <summary>
        /// Header sent with each service call, carrying the current database name and user id taken
        /// from Security.
        /// </summary>
        srvcPdksManagement.SecurityHeader _SecurityHeader = new srvcPdksManagement.SecurityHeader();

        #endregion

        #region Designer Controls

        private DXExplorerPanel dxExplorerPanel1;
        private WindowsControls.TabControl.TabControlEx tabControlEx1;
        private WindowsControls.TabControl.TabPage tabPage1;
        private System.ComponentModel.IContainer components;
        private Mrs.MrCheckBox chkActive;
        private Mrs.MrTextBox txtDescription;
        private Mrs.MrLabel label6;
        private Mrs.MrTextBox txtSimpleEatTimeName;
        private Mrs.MrLabel label1;
        private Mrs.MrLabel label2;
        private Mrs.MrLabel label3;
        private Mrs.MrDateTimePicker dtDeserveTime;
        private Mrs.MrLabel mrLabel1;
        private Mrs.MrCombobox cboPayroll;
        private Mrs.MrCombobox cboIsPrice;
        private Mrs.MrCombobox cboAccountType;
        private Mrs.MrLabel mrLabel2;
        private Mrs.MrPanel mrPanel1;
        private Mrs.MrPanel mrPanel2;
        private DXExplorerBar dxExplorerBar1;
        private Mrs.MrCombobox cboIzinSuresi;
        private Mrs.MrLabel mrLabel3;

        #endregion

        #region Constructor

        public LetTimeEdit()
        {
            InitializeComponent();
            try
            {
                // The endpoint is the configured base URL followed by the proxy's class name and
                // ".asmx", so a base ending in a slash yields ".../PdksManagement.asmx".
                _srvPdksManager.Url = Settings.URL + _srvPdksManager.GetType().Name + ".asmx";
                _SecurityHeader.DataBase = Security.DataBaseName;
                _SecurityHeader.UserId = Security.UserId;
                _srvPdksManager.SecurityHeaderValue = _SecurityHeader;
            }
            catch
            {  }
        }

        #endregion

        #region Override Controls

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
                // All three lookups must load before FinishInitialize, which reads Tables[0] of
                // each; a service failure shows the message and aborts the current thread.
                _dsPayRolls = _srvPdksManager.GET_SP_GET_PDKS_PAYROOL();
                _dsAccountType=_srvPdksManager.GetLetTimeAccountType();
                _dsPermitType=_srvPdksManager.GetPermitType();
                base.Initialize();
            }
            catch (Exception _exce)
            {
                ErrorMessage(_exce.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        protected override void FinishInitialize()
        {
            try
            {
                // DisplayMember and ValueMember are set before DataSource so the binding picks up
                // those columns when the list is filled.
                cboPayroll.DisplayMember = "PayRollName";
                cboPayroll.ValueMember = "PayRollId";
                cboPayroll.DataSource = _dsPayRolls.Tables[0];

                cboAccountType.DisplayMember = "Description";
                cboAccountType.ValueMember = "Id";
                cboAccountType.DataSource = _dsAccountType.Tables[0];
                // An empty lookup table makes this index assignment throw; the catch shows the
                // message and StartLoadRecord is then never reached.
                cboAccountType.SelectedIndex = 0;

                cboIsPrice.DisplayMember = "Description";
                cboIsPrice.ValueMember = "Id";
                cboIsPrice.DataSource = _dsPermitType.Tables[0];
                cboIsPrice.SelectedIndex = 0;

                base.FinishInitialize();
                // Loads the current row only after every combo is bound, since FinishLoadRecord
                // sets SelectedValue on them.
                StartLoadRecord();
            }
            catch (Exception exp)
            {
                ErrorMessage(exp.Message);
            }
        }

        public override void LoadRecord()
        {
            
        }

        public override void StartLoadRecord()
        {
            // Toolbar state is refreshed first so buttons match State before the base load runs.
            RefreshState();
            base.StartLoadRecord();
        }

        protected override void FinishLoadRecord()
        {
            DataRow dr = Data;

            txtSimpleEatTimeName.Text = dr["LetTimeName"].ToString();
            txtDescription.Text = dr["Description"].ToString();
            // A Detached row is a new row that is not yet in the table, so the header shows the
            // localized add-record text instead of a record name.
            if (dr.RowState == DataRowState.Detached)
            {
                DescriptionText = GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1002", Security.Language);
            }
            else
            {
                DescriptionText = dr["LetTimeName"].ToString();
            }

            // Index 0 stands for IsPrice true and index 1 for false; null falls back to 0.
            // StartUpdateRecord applies the reverse mapping, so the value survives a round trip.
            cboIsPrice.SelectedIndex = dr["IsPrice"] != DBNull.Value ? Convert.ToInt16(!Convert.ToBoolean(dr["IsPrice"])) : 0;
            if (dr["AccountType"] != DBNull.Value)
                cboAccountType.SelectedValue = Convert.ToInt16(dr["AccountType"]);
            else
                cboAccountType.SelectedIndex = 0;
            // A null Payroll selects the value 0.
            cboPayroll.SelectedValue = dr["Payroll"] != DBNull.Value ? Convert.ToInt16(dr["Payroll"]) : 0;
            // A null DeserveTime shows as 04:00 in the picker's HH:mm format.
            dtDeserveTime.Text = dr["DeserveTime"] == DBNull.Value ? "04:00" : dr["DeserveTime"].ToString();
            // Active defaults to checked and is overwritten below only when the column holds a
            // value.
            chkActive.Checked = true;
            // IsDaily true gives index 1 and false or null gives index 0; StartUpdateRecord writes
            // the index straight back as 0 or 1.
            cboIzinSuresi.SelectedIndex = dr["IsDaily"] != DBNull.Value ? Convert.ToInt16(Convert.ToBoolean(dr["IsDaily"])) : 0;

            if (dr["Active"] != DBNull.Value)
                chkActive.Checked = Convert.ToBoolean(dr["Active"]);
        }

        public override void StartNewRecord()
        {
            // The new row shares the table's schema but stays Detached until FinishUpdateRecord
            // adds it; NewRecord state limits the toolbar to Save and Delete.
            Data = Data.Table.NewRow();
            State = ApplicationManager.Enumerate.LoadControlState.NewRecord;
            RefreshState();
            StartLoadRecord();
        }

        public override void DeleteRecord()
        {
            try
            {
                // Only rows that already carry a server id are deleted remotely; a new unsaved row
                // skips the call.
                if (Data["LetTimeId"] != DBNull.Value)
                    _srvPdksManager.DELETE_PDKS_LETTIMES_EX(Data["LetTimeId"].ToString(), Security.UserId, null);
            }
            catch (Exception exp)
            {
                ErrorMessage(exp.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        public override void StartDeleteRecord()
        {
            // Confirmation is asked only for rows that are part of the table; answering No returns
            // before State changes, so the form stays as it was.
            if (Data.RowState != DataRowState.Detached)
                if (DialogResult.No == MessageBox.Show("Kaydı Silmek İstiyormusunuz?", "SİL", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;

            State = ApplicationManager.Enumerate.LoadControlState.Deleting;
            RefreshState();
            base.StartDeleteRecord();
        }

        protected override void FinishDeleteRecord()
        {
            // Picks the row to show after the delete. Example: with rows A, B, C, deleting B shows
            // A; deleting A shows B; deleting the only row shows a fresh empty row.
            DataRow dr = Data;

            if (Data.Table.Rows.IndexOf(Data) > 0)
            {
                dr = Data.Table.Rows[Data.Table.Rows.IndexOf(Data) - 1];
                Data.Delete();
            }
            else if (Data.Table.Rows.IndexOf(Data) == 0)
            {
                if (Data.Table.Rows.Count > 1)
                {
                    dr = Data.Table.Rows[Data.Table.Rows.IndexOf(Data) + 1];
                    Data.Delete();
                }
                else
                {
                    dr = Data.Table.NewRow();
                    Data.Delete();
                }
            }
            else if (Data.Table.Rows.IndexOf(Data) == -1)
            {
                // The current row is not in the table: a new unsaved row gives way to the last
                // table row, or to a fresh row when the table is empty.
                if (Data.RowState == DataRowState.Detached)
                {
                    if (Data.Table.Rows.Count > 0)
                    {
                        dr = Data.Table.Rows[Data.Table.Rows.Count - 1];
                        Data.Delete();
                    }
                    else
                    {
                        dr = Data.Table.NewRow();
                        Data.Delete();
                    }
                }
                else dr = Data.Table.NewRow();
            }

            // The replacement row is taken before Delete, so the reference stays valid.
            // AcceptChanges then drops the deleted row so the row indexes used by navigation are
            // current.
            Data = dr;
            Data.Table.AcceptChanges();
            State = ApplicationManager.Enumerate.LoadControlState.LoadRecord;
            StartLoadRecord();
            RefreshState();
        }

        public override void UpdateRecord()
        {
            // Reads field values only from the row that StartUpdateRecord filled. A Detached row
            // is inserted and gets the returned id, a Modified row is updated by its LetTimeId,
            // and an Unchanged row sends nothing.
            DataRow dr = Data;
            try
            {
                if (dr.RowState == DataRowState.Detached)
                {
                    dr["LetTimeId"] = _srvPdksManager.SET_PDKS_LETTIMES_EX(dr["LetTimeName"].ToString(), Convert.ToBoolean(dr["IsPrice"]), Convert.ToBoolean(dr["IsDaily"]), Convert.ToDateTime(dr["DeserveTime"]), dr["Description"].ToString(), Convert.ToInt16(dr["Payroll"]), Convert.ToInt16(dr["AccountType"]), Security.UserId, Convert.ToBoolean(dr["Active"]), null);
                }
                else if (dr.RowState == DataRowState.Modified)
                {
                    _srvPdksManager.UPDATE_PDKS_LETTIMES_EX(dr["LetTimeId"].ToString(), dr["LetTimeName"].ToString(), Convert.ToBoolean(dr["IsPrice"]), Convert.ToBoolean(dr["IsDaily"]), Convert.ToDateTime(dr["DeserveTime"]), dr["Description"].ToString(), Convert.ToInt16(dr["Payroll"]), Convert.ToInt16(dr["AccountType"]), Security.UserId, Convert.ToBoolean(dr["Active"]), null);
                }
            }
            catch (Exception exp)
            {
                ErrorMessage(exp.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        public override void StartUpdateRecord()
        {
            try
            {
                DataRow dr = Data;

                // A blank or whitespace-only name throws a localized message, which the catch
                // shows; the base update is then skipped and nothing is saved.
                if (txtSimpleEatTimeName.Text.Trim() == "")
                    throw new Exception(GetControlText(Language, this.GetType().Assembly.ManifestModule.Name, "CheckData", "1020", Security.Language));

                dr["LetTimeName"] = txtSimpleEatTimeName.Text;
                dr["Description"] = txtDescription.Text;
                dr["Active"] = chkActive.Checked;
                // Reverse of the load mapping: index 0 stores 1 (true), any other index stores 0.
                dr["IsPrice"] = cboIsPrice.SelectedIndex != 0 ? 0 : 1;
                // Saves the Id value of the selected account type.
                dr["AccountType"] = cboAccountType.SelectedValue;
                dr["Payroll"] = cboPayroll.SelectedValue;
                dr["DeserveTime"] = dtDeserveTime.Value;
                // Stores the selected index itself: 0 for the first entry and 1 for the second,
                // read later as the IsDaily boolean.
                dr["IsDaily"] = cboIzinSuresi.SelectedIndex;

                base.StartUpdateRecord();
            }
            catch (Exception exp)
            {
                ErrorMessage(exp.Message);
            }
        }

        protected override void FinishUpdateRecord()
        {
            DataRow dr = Data;
            // Only a new row gets CreatedDate and is added to the table here; an existing row is
            // already in it.
            if (dr.RowState == DataRowState.Detached)
            {
                dr["CreatedDate"] = DateTime.Now;
                dr.Table.Rows.Add(dr);
                MessageBox.Show(GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1000", Security.Language),
                                GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1001", Security.Language),
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(GetControlText(Language, "GeneralMessage", "UpdateRecordMessage", "1000", Security.Language),
                                GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1001", Security.Language),
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Marks the row Unchanged so a later save sends nothing unless fields change again.
            dr.AcceptChanges();
            DescriptionText = dr["LetTimeName"].ToString();
            dr.Table.AcceptChanges();
            SetActiveRecord(dr);
            // The control disposes itself at the end of this step, after the row has been made the
            // active record.
            Dispose();
        }

        public override void StartNextRecord()
        {
            DataRow dr = Data;
            int current = dr.Table.Rows.IndexOf(dr);
            // Moves only when a later row exists; on the last row nothing happens.
            if ((current + 1) < dr.Table.Rows.Count)
            {
                Data = dr = dr.Table.Rows[current + 1];
                RefreshState();
                StartLoadRecord();
                base.StartNextRecord();
            }
        }

        public override void StartPreviousRecord()
        {
            DataRow dr = Data;
            int current = dr.Table.Rows.IndexOf(dr);
            // Moves only when the current row has index 1 or more.
            if ((current - 1) >= 0)
            {
                Data = dr = dr.Table.Rows[current - 1];
                StartLoadRecord();
                RefreshState();
                base.StartPreviousRecord();
            }
            base.StartPreviousRecord();
        }

        public override void StartFirstRecord()
        {
            DataRow dr = Data;
            // An empty table makes Rows[0] throw; RefreshState keeps First disabled while the
            // current row is at index 0 or outside the table.
            Data = dr = dr.Table.Rows[0];
            StartLoadRecord();
            RefreshState();
            base.StartFirstRecord();
        }

        public override void StartLastRecord()
        {
            DataRow dr = Data;
            // Count - 1 is -1 on an empty table, so this indexer throws there; RefreshState
            // disables Last in that case.
            Data = dr = dr.Table.Rows[dr.Table.Rows.Count - 1];
            StartLoadRecord();
            RefreshState();
            base.StartLastRecord();
        }

        public override void RefreshState()
        {
            // Only three states change the toolbar; any other State leaves the buttons as they
            // were.
            switch (State)
            {
                case ApplicationManager.Enumerate.LoadControlState.LoadRecord:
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
                    // Next and Last are recomputed from the position below, overriding the
                    // row-count block. Example: with 3 rows and the current row at index 2, First
                    // and Previous are on and Next and Last are off. A Detached row has index -1,
                    // so First and Previous are off and Next and Last are on whenever rows exist.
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
                case ApplicationManager.Enumerate.LoadControlState.NewRecord:
                    Toolbarsettings.DisableAllButton();
                    Toolbarsettings.SaveButton = true;
                    Toolbarsettings.DeleteButton = true;
                    Toolbarsettings.SetToolBarSetting();
                    break;
                case ApplicationManager.Enumerate.LoadControlState.Deleting:
                    Toolbarsettings.DisableAllButton();
                    Toolbarsettings.SetToolBarSetting();
                    break;
            }
        }

        #endregion

        #region Events

        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            // Keys 1000, 1001 and 1003 match the Save, Delete and New items built in
            // InitializeComponent. Each acts only if its toolbar flag is on, so the side bar
            // follows RefreshState; key 1002 opens RptLetTimeList with this form's DataManager.
            switch (_item.Key)
            {
                case "1000":
                    {
                        if (Toolbarsettings.SaveButton)
                        {
                            StartUpdateRecord();
                        }
                    } break;
                case "1001":
                    {
                        if (Toolbarsettings.DeleteButton)
                        {
                            StartDeleteRecord();
                        }
                    } break;
                case "1002":
                    {
                        RptLetTimeList _list = new RptLetTimeList();
                        _list.DataManager = DataManager;
                        ApplicationMainForm.LoadControl(_list, ModuleInfo.ModuleName);
                    } break;
                case "1003":
                    { 
                       if(Toolbarsettings.NewButton)
                       {
                           StartNewRecord();
                       }
                    } break;

            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Builds the layout. The Key strings given to the side-bar items are the values
        /// dxExplorerBar1_SelectedChange switches on. The hoverStyle and normalStyle objects are
        /// shared by the New item, the Delete item and the bar itself.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LetTimeEdit));
            DXExplorerBarItem itemNew = new DXExplorerBarItem();
            DXExplorerBarStyle itemNewStyle = new DXExplorerBarStyle();
            GarriLio.Framework.StateStyle hoverStyle = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle normalStyle = new GarriLio.Framework.StateStyle();
            DXExplorerBarItem itemSave = new DXExplorerBarItem();
            DXExplorerBarStyle itemSaveStyle = new DXExplorerBarStyle();
            GarriLio.Framework.StateStyle saveHoverStyle = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle saveNormalStyle = new GarriLio.Framework.StateStyle();
            DXExplorerBarItem itemDelete = new DXExplorerBarItem();
            DXExplorerBarStyle itemDeleteStyle = new DXExplorerBarStyle();
            DXExplorerBarStyle barStyle = new DXExplorerBarStyle();
            this.dxExplorerPanel1 = new DXExplorerPanel();
            this.dxExplorerBar1 = new DXExplorerBar();
            this.tabControlEx1 = new WindowsControls.TabControl.TabControlEx();
            this.tabPage1 = new WindowsControls.TabControl.TabPage();
            this.mrPanel1 = new Mrs.MrPanel();
            this.mrPanel2 = new Mrs.MrPanel();
            this.cboIzinSuresi = new Mrs.MrCombobox();
            this.mrLabel3 = new Mrs.MrLabel();
            this.label1 = new Mrs.MrLabel();
            this.cboAccountType = new Mrs.MrCombobox();
            this.label3 = new Mrs.MrLabel();
            this.txtSimpleEatTimeName = new Mrs.MrTextBox();
            this.cboIsPrice = new Mrs.MrCombobox();
            this.mrLabel2 = new Mrs.MrLabel();
            this.label2 = new Mrs.MrLabel();
            this.label6 = new Mrs.MrLabel();
            this.cboPayroll = new Mrs.MrCombobox();
            this.dtDeserveTime = new Mrs.MrDateTimePicker();
            this.chkActive = new Mrs.MrCheckBox();
            this.txtDescription = new Mrs.MrTextBox();
            this.mrLabel1 = new Mrs.MrLabel();
            this.dxExplorerPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEx1)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.mrPanel1.SuspendLayout();
            this.mrPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dxExplorerPanel1
            // 
            this.dxExplorerPanel1.AutoSort = true;
            this.dxExplorerPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dxExplorerPanel1.Controls.Add(this.dxExplorerBar1);
            this.dxExplorerPanel1.Image = null;
            this.dxExplorerPanel1.Location = new System.Drawing.Point(772, 54);
            this.dxExplorerPanel1.Name = "dxExplorerPanel1";
            this.dxExplorerPanel1.Size = new System.Drawing.Size(198, 244);
            this.dxExplorerPanel1.TabIndex = 0;
            // 
            // dxExplorerBar1
            // 
            this.dxExplorerBar1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.dxExplorerBar1.ForeColor = System.Drawing.Color.White;
            this.dxExplorerBar1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBar1.Image")));
            itemNew.BackColor = System.Drawing.Color.Empty;
            itemNew.Bounds = new System.Drawing.Rectangle(15, 35, 148, 17);
            itemNew.Description = null;
            itemNew.Enabled = true;
            itemNew.Font = new System.Drawing.Font("Verdana", 8F);
            itemNew.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem1.Image")));
            itemNew.Key = "1003";
            hoverStyle.BackColor = System.Drawing.Color.Honeydew;
            hoverStyle.BorderColor = System.Drawing.Color.Gray;
            hoverStyle.FadeColor = System.Drawing.Color.DarkGray;
            hoverStyle.Font = new System.Drawing.Font("Verdana", 8F);
            hoverStyle.ForeColor = System.Drawing.Color.Blue;
            itemNewStyle.HoverStyle = hoverStyle;
            normalStyle.BackColor = System.Drawing.Color.Transparent;
            normalStyle.BorderColor = System.Drawing.Color.Transparent;
            normalStyle.FadeColor = System.Drawing.Color.SteelBlue;
            normalStyle.Font = new System.Drawing.Font("Verdana", 8F);
            normalStyle.ForeColor = System.Drawing.Color.Black;
            itemNewStyle.NormalStyle = normalStyle;
            itemNew.Style = itemNewStyle;
            itemNew.Tag = null;
            itemNew.Text = "Yeni Kayıt";
            itemSave.BackColor = System.Drawing.Color.Empty;
            itemSave.Bounds = new System.Drawing.Rectangle(15, 57, 148, 17);
            itemSave.Description = null;
            itemSave.Enabled = true;
            itemSave.Font = new System.Drawing.Font("Verdana", 8F);
            itemSave.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem2.Image")));
            itemSave.Key = "1000";
            saveHoverStyle.BackColor = System.Drawing.Color.Transparent;
            saveHoverStyle.BorderColor = System.Drawing.Color.Gray;
            saveHoverStyle.FadeColor = System.Drawing.Color.SteelBlue;
            saveHoverStyle.Font = new System.Drawing.Font("Verdana", 8F);
            saveHoverStyle.ForeColor = System.Drawing.Color.Black;
            itemSaveStyle.HoverStyle = saveHoverStyle;
            saveNormalStyle.BackColor = System.Drawing.Color.Transparent;
            saveNormalStyle.BorderColor = System.Drawing.Color.Transparent;
            saveNormalStyle.FadeColor = System.Drawing.Color.SteelBlue;
            saveNormalStyle.Font = new System.Drawing.Font("Verdana", 8F);
            saveNormalStyle.ForeColor = System.Drawing.Color.Black;
            itemSaveStyle.NormalStyle = saveNormalStyle;
            itemSave.Style = itemSaveStyle;
            itemSave.Tag = null;
            itemSave.Text = "Kaydet";
            itemDelete.BackColor = System.Drawing.Color.Empty;
            itemDelete.Bounds = new System.Drawing.Rectangle(15, 79, 148, 17);
            itemDelete.Description = null;
            itemDelete.Enabled = true;
            itemDelete.Font = new System.Drawing.Font("Verdana", 8F);
            itemDelete.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem3.Image")));
            itemDelete.Key = "1001";
            itemDeleteStyle.HoverStyle = hoverStyle;
            itemDeleteStyle.NormalStyle = normalStyle;
            itemDelete.Style = itemDeleteStyle;
            itemDelete.Tag = null;
            itemDelete.Text = "Sil";
            this.dxExplorerBar1.Items.AddRange(new DXExplorerBarItem[] {
            itemNew,
            itemSave,
            itemDelete});
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 20);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Office2007;
            this.dxExplorerBar1.Size = new System.Drawing.Size(178, 189);
            barStyle.HoverStyle = hoverStyle;
            barStyle.NormalStyle = normalStyle;
            this.dxExplorerBar1.Style = barStyle;
            this.dxExplorerBar1.TabIndex = 13;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            // 
            // tabControlEx1
            // 
            this.tabControlEx1.BackColor = System.Drawing.Color.Transparent;
            this.tabControlEx1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tabControlEx1.DrawMode = WindowsControls.TabControl.TabDrawMode.Gradient;
            this.tabControlEx1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.tabControlEx1.Location = new System.Drawing.Point(23, 44);
            this.tabControlEx1.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tabControlEx1.Name = "tabControlEx1";
            this.tabControlEx1.SelectedIndex = 0;
            this.tabControlEx1.SelectedTabColor = System.Drawing.Color.Black;
            this.tabControlEx1.SelectedTabFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tabControlEx1.Size = new System.Drawing.Size(733, 303);
            this.tabControlEx1.TabColor = System.Drawing.Color.Silver;
            this.tabControlEx1.TabGradientColor = System.Drawing.Color.Black;
            this.tabControlEx1.TabHeight = 20;
            this.tabControlEx1.TabIndex = 2;
            this.tabControlEx1.Tabs.AddRange(new WindowsControls.TabControl.TabPage[] {
            this.tabPage1});
            this.tabControlEx1.TabsBackColor = System.Drawing.Color.Black;
            this.tabControlEx1.TabsLayout = WindowsControls.TabControl.TabsLayout.Top;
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
            this.tabPage1.Size = new System.Drawing.Size(731, 276);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Genel Bilgiler";
            // 
            // mrPanel1
            // 
            this.mrPanel1.Controls.Add(this.mrPanel2);
            this.mrPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrPanel1.Location = new System.Drawing.Point(0, 0);
            this.mrPanel1.Name = "mrPanel1";
            this.mrPanel1.Size = new System.Drawing.Size(731, 276);
            this.mrPanel1.TabIndex = 125;
            // 
            // mrPanel2
            // 
            this.mrPanel2.Controls.Add(this.cboIzinSuresi);
            this.mrPanel2.Controls.Add(this.mrLabel3);
            this.mrPanel2.Controls.Add(this.label1);
            this.mrPanel2.Controls.Add(this.cboAccountType);
            this.mrPanel2.Controls.Add(this.label3);
            this.mrPanel2.Controls.Add(this.txtSimpleEatTimeName);
            this.mrPanel2.Controls.Add(this.cboIsPrice);
            this.mrPanel2.Controls.Add(this.mrLabel2);
            this.mrPanel2.Controls.Add(this.label2);
            this.mrPanel2.Controls.Add(this.label6);
            this.mrPanel2.Controls.Add(this.cboPayroll);
            this.mrPanel2.Controls.Add(this.dtDeserveTime);
            this.mrPanel2.Controls.Add(this.chkActive);
            this.mrPanel2.Controls.Add(this.txtDescription);
            this.mrPanel2.Controls.Add(this.mrLabel1);
            this.mrPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrPanel2.Location = new System.Drawing.Point(0, 0);
            this.mrPanel2.Name = "mrPanel2";
            this.mrPanel2.Size = new System.Drawing.Size(731, 276);
            this.mrPanel2.TabIndex = 125;
            // 
            // cboIzinSuresi
            // 
            this.cboIzinSuresi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboIzinSuresi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIzinSuresi.FormattingEnabled = true;
            this.cboIzinSuresi.Items.AddRange(new object[] {
            "Saatlik İzin",
            "Günlük İzin"});
            this.cboIzinSuresi.Location = new System.Drawing.Point(502, 69);
            this.cboIzinSuresi.Name = "cboIzinSuresi";
            this.cboIzinSuresi.Size = new System.Drawing.Size(221, 21);
            this.cboIzinSuresi.TabIndex = 125;
            // 
            // mrLabel3
            // 
            this.mrLabel3.BackColor = System.Drawing.Color.Black;
            this.mrLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel3.ForeColor = System.Drawing.Color.White;
            this.mrLabel3.Location = new System.Drawing.Point(407, 72);
            this.mrLabel3.Name = "mrLabel3";
            this.mrLabel3.Size = new System.Drawing.Size(91, 13);
            this.mrLabel3.TabIndex = 126;
            this.mrLabel3.Text = "İzin Süresi";
            this.mrLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 103;
            this.label1.Text = "Tanımı";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboAccountType
            // 
            this.cboAccountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccountType.FormattingEnabled = true;
            this.cboAccountType.Location = new System.Drawing.Point(105, 69);
            this.cboAccountType.Name = "cboAccountType";
            this.cboAccountType.Size = new System.Drawing.Size(296, 21);
            this.cboAccountType.TabIndex = 124;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Black;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(203, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 13);
            this.label3.TabIndex = 117;
            this.label3.Text = "Hakedilen Süre";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSimpleEatTimeName
            // 
            this.txtSimpleEatTimeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSimpleEatTimeName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtSimpleEatTimeName.Location = new System.Drawing.Point(105, 10);
            this.txtSimpleEatTimeName.Name = "txtSimpleEatTimeName";
            this.txtSimpleEatTimeName.Size = new System.Drawing.Size(621, 21);
            this.txtSimpleEatTimeName.TabIndex = 96;
            // 
            // cboIsPrice
            // 
            this.cboIsPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIsPrice.FormattingEnabled = true;
            this.cboIsPrice.Items.AddRange(new object[] {
            "Ücretsiz",
            "Ücretli"});
            this.cboIsPrice.Location = new System.Drawing.Point(105, 40);
            this.cboIsPrice.Name = "cboIsPrice";
            this.cboIsPrice.Size = new System.Drawing.Size(91, 21);
            this.cboIsPrice.TabIndex = 118;
            // 
            // mrLabel2
            // 
            this.mrLabel2.BackColor = System.Drawing.Color.Black;
            this.mrLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel2.ForeColor = System.Drawing.Color.White;
            this.mrLabel2.Location = new System.Drawing.Point(3, 72);
            this.mrLabel2.Name = "mrLabel2";
            this.mrLabel2.Size = new System.Drawing.Size(94, 13);
            this.mrLabel2.TabIndex = 123;
            this.mrLabel2.Text = "Hesap Tipi";
            this.mrLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Black;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 115;
            this.label2.Text = "İzin Tipi";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(3, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 13);
            this.label6.TabIndex = 110;
            this.label6.Text = "Açıklama";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboPayroll
            // 
            this.cboPayroll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPayroll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPayroll.FormattingEnabled = true;
            this.cboPayroll.Items.AddRange(new object[] {
            "Normal Çalışma",
            "Fazla Mesai (%50)"});
            this.cboPayroll.Location = new System.Drawing.Point(502, 41);
            this.cboPayroll.Name = "cboPayroll";
            this.cboPayroll.Size = new System.Drawing.Size(221, 21);
            this.cboPayroll.TabIndex = 120;
            // 
            // dtDeserveTime
            // 
            this.dtDeserveTime.CustomFormat = "HH:mm";
            this.dtDeserveTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDeserveTime.Location = new System.Drawing.Point(310, 41);
            this.dtDeserveTime.Name = "dtDeserveTime";
            this.dtDeserveTime.ShowUpDown = true;
            this.dtDeserveTime.Size = new System.Drawing.Size(91, 20);
            this.dtDeserveTime.TabIndex = 122;
            // 
            // chkActive
            // 
            this.chkActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkActive.BackColor = System.Drawing.Color.Black;
            this.chkActive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActive.ForeColor = System.Drawing.Color.White;
            this.chkActive.Location = new System.Drawing.Point(31, 244);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(88, 18);
            this.chkActive.TabIndex = 113;
            this.chkActive.Text = "Aktif";
            this.chkActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActive.UseVisualStyleBackColor = false;
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtDescription.Location = new System.Drawing.Point(105, 99);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(621, 138);
            this.txtDescription.TabIndex = 102;
            // 
            // mrLabel1
            // 
            this.mrLabel1.BackColor = System.Drawing.Color.Black;
            this.mrLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel1.ForeColor = System.Drawing.Color.White;
            this.mrLabel1.Location = new System.Drawing.Point(407, 44);
            this.mrLabel1.Name = "mrLabel1";
            this.mrLabel1.Size = new System.Drawing.Size(91, 13);
            this.mrLabel1.TabIndex = 121;
            this.mrLabel1.Text = "Bodro Alanı";
            this.mrLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LetTimeEdit
            // 
            this.CaptionImage = ((System.Drawing.Image)(resources.GetObject("$this.CaptionImage")));
            this.Controls.Add(this.dxExplorerPanel1);
            this.Controls.Add(this.tabControlEx1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Modül Grubu";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "LetTimeEdit";
            this.Panel = this.tabControlEx1;
            this.Size = new System.Drawing.Size(954, 605);
            this.dxExplorerPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEx1)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.mrPanel1.ResumeLayout(false);
            this.mrPanel2.ResumeLayout(false);
            this.mrPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
