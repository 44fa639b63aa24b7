/*
 * Lists customer groups in a grid and lets the user open, add, delete and report on them. A web
 * service proxy fills the dataset field `_ds`, and its first table is bound to the grid; the
 * grid's CurrencyManager position serves as the current record for every action. The Start
 * overrides run the checks and then defer to the base class, while the plain and Finish overrides
 * hold the service calls and grid updates. Toolbar flags computed in RefreshState also gate the
 * explorer bar actions, so both stay in step.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ApplicationManager.Controls;
using ApplicationManager.Enumerate;
using GarriLio;
using GarriLio.DXUI;
using GarriLio.Framework;


namespace CymeRex.Plugins.CustomerManagement.CustomerGroups
{
    [ApplicationManager.Attribute.Plugin("39D84083-681D-467e-9E56-E0A94B767656", "Müşteri Grupları Tanımlar ve Görüntüler.", "Müşteri Grupları", true, 0)]
    public partial class CustomerGroupList : DXContainerControl
    {
        /// <summary>
        /// Service proxy for every group query and delete; its URL and security header are set in
        /// the constructor.
        /// </summary>
        srvcCustomerManagement.CustomerManagement _srvCustomerManager = new srvcCustomerManagement.CustomerManagement();
        /// <summary>
        /// Carries the database name and user id; it is attached to the proxy as its
        /// SecurityHeaderValue.
        /// </summary>
        srvcCustomerManagement.SecurityHeader _CSSecurityHeader = new srvcCustomerManagement.SecurityHeader();

        #region Module Region

        #region [Construction] - General

        public CustomerGroupList()
        {
            InitializeComponent();

            try
            {
                // The endpoint is the configured base URL plus the proxy's class name and ".asmx".
                // Any failure here or in the header setup is swallowed, leaving the proxy with
                // whatever URL and header it already had.
                _srvCustomerManager.Url = this.Settings.URL + _srvCustomerManager.GetType().Name + ".asmx";
                _CSSecurityHeader.DataBase = this.Security.DataBaseName;
                _CSSecurityHeader.UserId = this.Security.UserId;
                _srvCustomerManager.SecurityHeaderValue = _CSSecurityHeader;
            }
            catch { }

            // Only the designer's four columns (GroupCode, GroupName, Active, ModifiedDate) are
            // shown; extra columns returned by the service are not added.
            dataGridView1.AutoGenerateColumns = false;

            /**
             * Veri tablosunda Geçiş butonlarının ve Kayıt Kopyalama ve Kayıt Silme butonlarının
             * Aktiflikleri ve Pasiflikleri için Hücre geçişinde gerekli kontrolleri yapan metot.*/
            dataGridView1.CurrentCellChanged += new EventHandler(dataGridView1_CurrentCellChanged);
        }

        #endregion

        #region [Language] - General

        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            foreach (DXExplorerBarItem item in dxExplorerBar1.Items)
            {
                // Each explorer bar item's text is looked up by its Key ("1001", "1002", "1003"),
                // so the designer texts are replaced by the localized ones.
                item.Text = base.GetControlText(base.Language, "DxExplorerBar", "ItemMessage", item.Key, base.Security.Language);
            }
        }

        #endregion

        #region [Initialize Modulle] - General

        public override void StartInitialize()
        {
            base.DescriptionText = base.ModuleInfo.Description;
            base.StartInitialize();
        }

        public override void Initialize()
        {
            base.Initialize();
        }

        protected override void FinishInitialize()
        {
            // Loading begins as soon as initialization finishes; StartLoadRecord shows the wait
            // cursor that FinishLoadRecord later resets.
            StartLoadRecord();
        }

        #endregion

        #region [Open Record] - General

        public override void OpenRecord()
        {
            base.OpenRecord();
        }

        public override void StartOpenRecord()
        {
            // Position is -1 when the bound table has no rows, so there is nothing to open.
            if (dataGridView1.BindingContext[_ds.Tables[0]].Position == -1)
            {
                return;
            }

            LoadingData(((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row);
        }

        #endregion

        #region [New Record] - General

        public override void NewRecord()
        {

        }

        public override void StartNewRecord()
        {
            // Users without write permission are stopped here, before the base flow runs.
            if (this.Security.IsWrite == false)
            {
                MessageBox.Show("Yeni Kayıt Ekleme Yetkiniz Yok!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            base.StartNewRecord();

        }

        protected override void FinishNewRecord()
        {
            CustomerGroupEdit control = new CustomerGroupEdit();
            // NewRow gives a row with the table's schema that is not added to the table; the edit
            // control receives it in New state.
            LoadControl(control, _ds.Tables[0].NewRow(), LoadControlState.New);
            control.StartLoadRecord();
        }

        #endregion

        #region [Delete Record] - General - BA

        public override void DeleteRecord()
        {

            // Data holds the row chosen in StartDeleteRecord; a row without a CustomerGroupId is
            // never sent to the service.
            if (Data["CustomerGroupId"] != DBNull.Value)
            {
                _srvCustomerManager.DELETE_CUSTOMER_PUBLIC_GROUP(Data["CustomerGroupId"].ToString(), this.Security.UserId, null);

            }
        }

        public override void StartDeleteRecord()
        {
            // With an empty table (Position -1) there is no current row to delete.
            if (dataGridView1.BindingContext[(DataTable)_ds.Tables[0]].Position == -1)
            {
                return;
            }

            if (this.Security.IsDelete == false)
            {
                // Messages "1003" (text) and "1001" (caption) come from the localized
                // "GeneralMessage/DeleteMessage" set.
                MessageBox.Show(GetControlText(this.Language, "GeneralMessage", "DeleteMessage", "1003", this.Security.Language),
                            GetControlText(this.Language, "GeneralMessage", "DeleteMessage", "1001", this.Security.Language),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                return;
            }

            // The current grid row is stored in Data so that DeleteRecord can read its
            // CustomerGroupId.
            DataRow dr = Data = ((DataRowView)dataGridView1.BindingContext[(DataTable)_ds.Tables[0]].Current).Row;

            if (dr != null)
            {
                #region [Confirm Delete Record] - General

                // Answering No leaves Data set but skips the base delete flow.
                if (MessageBox.Show(GetControlText(this.Language, "GeneralMessage", "DeleteMessage", "1000", this.Security.Language),
                                GetControlText(this.Language, "GeneralMessage", "DeleteMessage", "1001", this.Security.Language),
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                #endregion

                Data = dr;

                base.StartDeleteRecord();
            }
        }

        protected override void FinishDeleteRecord()
        {
            // The row is found again through the current position, so the position must not move
            // between StartDeleteRecord and this step.
            DataRow dr = ((DataRowView)dataGridView1.BindingContext[(DataTable)_ds.Tables[0]].Current).Row;

            dr.Delete();

            // AcceptChanges removes the Deleted row from the table outright rather than keeping it
            // pending, so it drops out of the grid and out of the row count used by RefreshState.
            _ds.Tables[0].AcceptChanges();
        }

        #endregion

     



        #region [Load Record] - General

        public override void LoadRecord()
        {
            // All filters are null, so the whole group list is fetched and replaces the previous
            // dataset.
            _ds = _srvCustomerManager.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, null);
        }

        public override void StartLoadRecord()
        {
            this.Cursor = Cursors.WaitCursor;

            base.StartLoadRecord();
        }

        protected override void FinishLoadRecord()
        {
            this.Cursor = Cursors.Default;

            // If the service returned nothing, the grid keeps its previous data source and the
            // toolbar is not refreshed.
            if (_ds != null)
            {
                dataGridView1.DataSource = _ds.Tables[0];
                // DataManager is the same CurrencyManager the navigation methods move, and the
                // report action passes it on.
                DataManager = (CurrencyManager)dataGridView1.BindingContext[_ds.Tables[0]];
                RefreshState();
            }
        }

        #endregion

        #region [Up Date Record] - General
        #endregion

        #region [Changed Record] - General

        private void dataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            // Every change of current cell re-evaluates which toolbar buttons are enabled.
            RefreshState();
        }

        #region Geçiş Start

        #region Sonraki Start
        /**
         * Start metotları Veriyi Geçirirken geçişlerle alakalı aktiflik pasifliği ayarlıyor burdaki örnekte
         * Başlat ,Ileri,Önceki,Son geçiş butonlarına geçiş yapılıyor,Burda
         * Click Case'inin içindeki metotlarda bulunan BindingContext[]'in hangi tabloda hangi clik case'i en üstte gösteriliyorsa o position'a +,- yapılıyor metotlar içinde 
         * Kullanıcı hangi geçiş butonuna Click yaparsa ordan StartNextRecord metotasında BindingContext'e position ekleme yapılıp base'deki Start metotasını çağırıyor */
        public override void StartNextRecord()
        {
            dataGridView1.BindingContext[_ds.Tables[0]].Position += 1;
            base.StartNextRecord();
        }
        #endregion

        #region Geri Start

        public override void StartPreviousRecord()
        {
            dataGridView1.BindingContext[_ds.Tables[0]].Position -= 1;
            base.StartPreviousRecord();
        }
        #endregion


        #region Başlat Start
        public override void StartFirstRecord()
        {
            dataGridView1.BindingContext[_ds.Tables[0]].Position = 0;
            base.StartPreviousRecord();
        }
        #endregion


        #region Son Start
        public override void StartLastRecord()
        {
            // For an empty table this sets -1.
            dataGridView1.BindingContext[_ds.Tables[0]].Position = _ds.Tables[0].Rows.Count - 1;
        }
        #endregion

        #endregion

        #region Refrest State Metot

        public override void RefreshState()
        {
            // Outside the Open state the toolbar is left untouched.
            if (State != LoadControlState.Open)
            {
                return;
            }

            Toolbarsettings.NewButton = true;

            
            // Next and Last are set here but are overwritten by the position check below; the
            // later check decides them.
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

            // Example with 3 rows: at position 0 First/Previous are off and Next/Last are on (0 <
            // 2); at position 2 First/Previous are on and Next/Last are off.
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

            // With no rows the limit is -1, and position -1 is not below it, so Next and Last are
            // off.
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

            // The flags only take effect on the toolbar once they are applied here.
            Toolbarsettings.SetToolBarSetting();
        }

        #endregion

        #region [Selected Record] - General

        protected override void SetActiveRecord(object data)
        {

        }

        #endregion

        #endregion

        #region [Records Data] - General

        private void LoadingData(DataRow data)
        {
            CustomerGroupEdit control = new CustomerGroupEdit();
            // The edit control gets the existing row in Open state and then loads its own data.
            LoadControl(control, data, LoadControlState.Open);
            control.StartLoadRecord();
        }


        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex -1 is the column header row, so a header double-click opens nothing.
            if (e.RowIndex < 0)
            {
                return;
            }

            // The row comes from the current position rather than e.RowIndex, so it depends on the
            // click having already moved the selection.
            LoadingData(((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row);
        }

        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click moves the current row to the clicked row, so the context menu's
                // Open and Delete act on it rather than on the earlier selection.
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
            // Keys match the designer items: "1003" new, "1001" delete, "1002" print; no designer
            // item uses "1000".
            switch (_item.Key)
            {
                case "1000": // Kaydet
                    if (Toolbarsettings.SaveButton)
                    {
                        this.StartUpdateRecord();
                    }
                    break;
                case "1001": // Sil
                    // Delete is allowed only when RefreshState enabled the toolbar button, that
                    // is, when the table has rows.
                    if (Toolbarsettings.DeleteButton)
                    {
                        StartDeleteRecord();
                    }
                    break;
                case "1002": // Rapor Al
                    // Printing has no toolbar gate; the report shares this list's CurrencyManager
                    // and thus its rows and current position.
                    RptCustomerGroupList DataGridReport = new RptCustomerGroupList();
                    DataGridReport.DataManager = this.DataManager;
                    ApplicationMainForm.LoadControl(DataGridReport, this.ModuleInfo.ModuleName);
                    break;
                case "1003":// Yeni Kayıt
                    if (Toolbarsettings.NewButton)
                    {
                        this.StartNewRecord();
                    }
                    break;
                default:
                    break;
            }
        }


        #endregion

        #endregion
    }
}
