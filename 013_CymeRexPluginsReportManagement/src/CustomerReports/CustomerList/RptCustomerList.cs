/*
 * Shows a customer list as a local report in a ReportViewer, with a side panel for export,
 * printing, layout switching and a search filter. The constructor points two web service proxies
 * at Settings.URL and copies the database and user id from Security into their headers. Initialize
 * fetches the company, group and department lists, and FinishInitialize joins them into one
 * DataSet with relations that drive three cascading combo boxes. A search runs StartLoadRecord,
 * which copies the filter controls into fields, and then LoadRecord, which fills the
 * "dsCustomerList" data source from the report service, from a cached result, or from
 * DataManager.List. RefreshReport then sets the report parameters and redraws the viewer on its
 * own thread.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using ApplicationManager;
using ApplicationManager.Attribute;
using ApplicationManager.Controls;
using Microsoft.Reporting.WinForms;

namespace CymeRex.Plugins.ReportManagement.CustomerReports.CustomerList
{
    [PluginAttribute("C17B7EC3-EEA1-475a-8FB9-53F5D35B1D92", "Personel Listesi için rapor yazdırır veya görüntüler", "Personel Listesi", true, 0)]
    public partial class RptCustomerList : DXContainerControl
    {
        #region Variables

        /// <summary>
        /// Report service proxy; its URL and security header are set in the constructor before any
        /// call.
        /// </summary>
        private srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        private srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();
        /// <summary>
        /// Customer service proxy, used only to fetch the company, group and department lists for
        /// the filter combos.
        /// </summary>
        private srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        private srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();

        /// <summary>
        /// Last report query result. LoadRecord calls the service only while this is null and there
        /// is no DataManager; btnFind_Click clears it to force a new query.
        /// </summary>
        private DataSet _ds;
        /// <summary>
        /// Filter values copied from the controls in StartLoadRecord, so that LoadRecord reads
        /// these fields and never the controls.
        /// </summary>
        private string _NameLastName;
        private string _CustomerCode;
        private string _CompanyId;
        private string _DepartmentId;
        private string _GroupId;
        private DataSet _dsCompanies;
        private DataSet _dsGroups;
        private DataSet _dsDeparments;
        /// <summary>
        /// Status filter passed to the service: null for all, 1 for active, 0 for passive.
        /// StartLoadRecord overwrites it from cboActive on each search.
        /// </summary>
        private object _IsActive = 1;
        #endregion

        #region Constructor()

        /// <summary>
        /// Where the plugin is initialized and all the objects, variables,
        /// controls and information regarding to the plugin is set here.
        /// </summary>
        public RptCustomerList()
        {
            InitializeComponent();

            try
            {
                // The address is the base URL plus the proxy's class name plus ".asmx", so this
                // proxy ends in "ReportManagement.asmx".
                _srvcReportManagement.Url = Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";
                // Chained assignment gives both headers the same database name and user id.
                _CUSSecurity.DataBase = _CSSecurityHeader.DataBase = this.Security.DataBaseName;
                _CUSSecurity.UserId = _CSSecurityHeader.UserId = this.Security.UserId;
                _srvcReportManagement.SecurityHeaderValue = _CSSecurityHeader;


                _srvcCustomerManagement.Url = Settings.URL + _srvcCustomerManagement.GetType().Name + ".asmx";
                _srvcCustomerManagement.SecurityHeaderValue = _CUSSecurity;

                // Kept disabled until FinishInitialize has bound the combos, so no search can run
                // against empty lists.
                dxFindBar.Enabled = false;
                dxFindBar.Image = null;
                rptView.ForeColor = System.Drawing.Color.Black; 

            }
            catch {}
        }

        #endregion

        #region Class Function

        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            #region dxExplorerBar

            // Each item's text is looked up by its Key. The same keys pick the action in
            // dxExplorerBar1_SelectedChange.
            foreach (GarriLio.DXUI.DXExplorerBarItem item in dxExplorerBar1.Items)
            {
                item.Text = GetControlText(Language, "DxExplorerBar", "ItemMessage", item.Key, Security.Language);
            }

            #endregion

            #region cboActive

            // Order matters: StartLoadRecord reads index 0 as all, 1 as active and 2 as passive.
            cboActive.Items.Add(GetControlText(Language, "CustomerReport", "RptCustomerList", "1000", Security.Language));//Tümü
            cboActive.Items.Add(GetControlText(Language, "CustomerReport", "RptCustomerList", "1001", Security.Language));//Aktif
            cboActive.Items.Add(GetControlText(Language, "CustomerReport", "RptCustomerList", "1002", Security.Language));//Pasif

            #endregion

        }

        public override void StartInitialize()
        {
            base.StartInitialize();

            // With no DataManager the control runs its own searches, so it turns on the toolbar
            // find button and shows the filter bar through Invoke on the UI thread.
            if (DataManager == null)
            {
                base.Toolbarsettings.FindButton = true;
                Invoke(new ApplicationManager.Delegates.ControlVisibleHandler(ControlVisible), new object[] { dxFindBar, true });
            }

            base.Toolbarsettings.NewButton = false;
            base.Toolbarsettings.SetToolBarSetting();
        }

        private void ControlVisible(Control ctrl, bool visible)
        {
            ctrl.Visible = visible;
        }
        public override void Initialize()
        {
            try
            {
                #region Threading Sleep

                // Joining the current thread with a timeout blocks it for 500 ms before the
                // service calls.
                System.Threading.Thread.CurrentThread.Join(500);

                #endregion


                // The three lists are kept raw here; FinishInitialize adds the placeholder rows
                // and relations.
                _dsCompanies = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);
                _dsGroups = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);
                _dsDeparments = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);

                base.Initialize();
            }
            catch (Exception ex)
            {
                base.ErrorMessage(ex.Message);
                // After showing the error, the thread that ran Initialize is aborted.
                System.Threading.Thread.CurrentThread.Abort();
            }
        }
        protected override void FinishInitialize()
        {
            try
            {

                // A blank row at index 0 serves as the "no selection" entry. Its id is DBNull, and
                // DBNull.Value.ToString() gives "", so picking it sends an empty company filter.
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + base.GetControlText(Language, "Combobox", "ItemMessage", "1000", Security.Language) + ">";

                _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
                _dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + base.GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";

                // Renamed so that the relations and the BindingSources below can refer to it by
                // name.
                _dsGroups.Tables[0].TableName = "Groups";

                // Departments are copied because a DataTable can belong to only one DataSet;
                // companies get the same treatment below.
                DataTable dtDepartments = _dsDeparments.Tables[0].Copy();
                dtDepartments.TableName = "Deparments";
                dtDepartments.Rows.InsertAt(dtDepartments.NewRow(), 0);
                dtDepartments.Rows[0]["DepartmentName"] = "<" + base.GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";
                _dsGroups.Tables.Add(dtDepartments);


                DataTable dtCompanies = _dsCompanies.Tables[0].Copy();
              
                dtCompanies.TableName = "Companys";
                _dsGroups.Tables.Add(dtCompanies);
                // Set before the relations are added, so the constraints those relations create
                // are not checked against the loaded and placeholder rows.
                _dsGroups.EnforceConstraints = false;
                // Companys.CompanyId is the parent of Groups.CustomerCompanyId.
                _dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY"
                                                                   , _dsGroups.Tables["Companys"].Columns["CompanyId"]
                                                                   , _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);
               
                BindingSource BSCOMPNY = new BindingSource(_dsGroups, "Companys");
                // Groups.CustomerGroupId is the parent of Deparments.CustomerGroupId.
                _dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT"
                                                                   , _dsGroups.Tables["Groups"].Columns["CustomerGroupId"]
                                                                   , _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);
               
                // Binding through the relation name makes the group list show only the groups of
                // the current company; BSDEPARTM does the same for the departments of the current
                // group.
                BindingSource BSGROUPS = new BindingSource(BSCOMPNY, "GroupsRTCOMPNY");

                BindingSource BSDEPARTM = new BindingSource(BSGROUPS, "GroupsRT");

                cboCompanyId.DisplayMember = "CompanyName";
                cboCompanyId.ValueMember = "CompanyId";
                cboCompanyId.DataSource = BSCOMPNY;

                cboGroupId.DisplayMember = "GroupName";
                cboGroupId.ValueMember = "CustomerGroupId";
                cboGroupId.DataSource = BSGROUPS;

                cboDepartmentId.DisplayMember = "DepartmentName";
                cboDepartmentId.ValueMember = "CustomerDepartmentId";
                cboDepartmentId.DataSource = BSDEPARTM;

                // After binding, the group and department texts are set to their placeholder
                // captions.
                cboGroupId.Text = "<" + base.GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                cboDepartmentId.Text = "<" + base.GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";

            }
            catch { }

            // Runs even if the binding above failed. Index 0 means "all statuses".
            cboActive.SelectedIndex = 0;

            dxFindBar.Enabled = true;
            // With a DataManager there is no search step, so the report loads at once from its
            // list.
            if (DataManager != null)
            {
                base.StartLoadRecord();
            }
        }
        public override void OpenRecord()
        {
            base.OpenRecord();
        }
        public override void StartOpenRecord()
        {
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

        }
        public override void DeleteRecord()
        {

        }
        public override void StartDeleteRecord()
        {

            base.StartDeleteRecord();

        }
        protected override void FinishDeleteRecord()
        {
        }

       
        public override void LoadRecord()
        {
            try
            {
                #region Load Report ds

                rptView.LocalReport.DataSources.Clear();
                // The name "dsCustomerList" must match the dataset name that the .rdlc expects.
                rptView.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("dsCustomerList"));

                // Three cases: query the service when nothing is cached; bind the DataManager's
                // view when one exists; otherwise reuse _ds. The reuse lets a layout switch redraw
                // without a new query.
                if (_ds == null && DataManager == null)
                {
                    // Passes the filter fields captured by StartLoadRecord, including _IsActive,
                    // which may be null.
                    _ds = _srvcReportManagement.GET_CUSTOMER_LIST_DETAIL(null, _NameLastName, _CustomerCode, 4, null, _CompanyId, null, _GroupId, null, _DepartmentId, null, null, null, null, null, _IsActive);

                    // The table is renamed before it is bound.
                    _ds.Tables[0].TableName = "V_CUSTOMER_PUPLIC_LIST";

                    this.rptView.LocalReport.DataSources[0].Value = _ds.Tables[0];
                }
                else if (DataManager != null)
                {
                    (DataManager.List as DataView).Table.TableName = "V_CUSTOMER_PUPLIC_LIST";

                    this.rptView.LocalReport.DataSources[0].Value = (DataManager.List as DataView);
                }
                else if (_ds != null)
                {
                    _ds.Tables[0].TableName = "V_CUSTOMER_PUPLIC_LIST";

                    this.rptView.LocalReport.DataSources[0].Value = _ds.Tables[0];
                }


                #endregion

                // Invoke runs RefreshReport on the thread that owns rptView.
                rptView.Invoke(new EventHandler(RefreshReport), new object[] {null,null});
               
            }
            catch (Exception ex)
            {
                // Puts back the cursor, the Find button and the wait message that StartLoadRecord
                // changed.
                Invoke(new EventHandler(EnableReport), new object[] { null, null });
                base.ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }
        private void RefreshReport(object sender, EventArgs e)
        {

            // For each parameter the current report defines, argCaption gets the module name.
            // Every other parameter gets text looked up by the assembly module name, the embedded
            // report name and the parameter name, so each layout has its own text keys.
            ReportParameterInfoCollection _param = rptView.LocalReport.GetParameters();
            List<ReportParameter> param = new List<ReportParameter>();
            ReportParameter rp;
            foreach (ReportParameterInfo rpi in _param)
            {
                rp = null;
                if (rpi.Name == "argCaption")
                {
                    rp = new ReportParameter(rpi.Name, ModuleInfo.ModuleName);
                }
                else
                {
                    rp = new ReportParameter(rpi.Name, GetControlText(Language, this.GetType().Assembly.ManifestModule.Name, rptView.LocalReport.ReportEmbeddedResource, rpi.Name, Security.Language));

                }
                param.Add(rp);
            }
            rptView.LocalReport.SetParameters(param);

            rptView.RefreshReport();
        }
        public override void StartLoadRecord()
        {            
            _NameLastName = txtFNameLastName.Text;
            _CustomerCode = txtFCustomerCode.Text;
            _CompanyId = cboCompanyId.SelectedValue == null ? "" : cboCompanyId.SelectedValue.ToString();
            _DepartmentId = cboDepartmentId.SelectedValue == null ? "" : cboDepartmentId.SelectedValue.ToString();
            _GroupId = cboGroupId.SelectedValue == null ? "" : cboGroupId.SelectedValue.ToString();

                 // Example: choosing "Pasif", index 2, sets _IsActive to 0. Index 0 sets it to
                 // null, which means no status filter.
                 if (cboActive.SelectedIndex == 0)
                    _IsActive = null;
                 else if (cboActive.SelectedIndex == 1)
                    _IsActive = 1;
                 else if (cboActive.SelectedIndex == 2)
                    _IsActive = 0;



            Cursor = Cursors.WaitCursor;

            // Shows the viewer's own wait message and disables Find; FinishLoadRecord or
            // EnableReport enables it again.
            WaitingControlVisible(rptView, true);
            btnFind.Enabled = false;
            base.StartLoadRecord();
        }
        private void WaitingControlVisible(Control mControl, bool visible )
        {
            // Searches depth first by type name. Within a container, the loop stops after the
            // first match, but sibling containers checked earlier have already been searched.
            foreach (Control ctrl in mControl.Controls)
            {
                if (ctrl.GetType().ToString() == "Microsoft.Reporting.WinForms.WaitMessage")
                {
                    ctrl.Visible = visible;

                    if (visible)
                    {
                        ctrl.Cursor = Cursors.WaitCursor;
                        ctrl.BringToFront();
                    }
                    else
                    {
                        ctrl.Cursor = Cursors.Default;
                        ctrl.SendToBack();
                    }

                    break;
                }
                else
                    WaitingControlVisible(ctrl, visible);
            }
        }
        /// <summary>
        /// Handler for the failure path of LoadRecord; it undoes the waiting state set in
        /// StartLoadRecord.
        /// </summary>
        private void EnableReport(object o, EventArgs e)
        {            
            Cursor = Cursors.Default;
            btnFind.Enabled = true;
            WaitingControlVisible(rptView, false);
        }
        protected override void FinishLoadRecord()
        {
            // Ends the waiting state after a load; the viewer's wait message is not touched here.
            Cursor = Cursors.Default;
            btnFind.Enabled = true;
        }
        public override void StartNextRecord()
        {
            // The navigation methods move DataManager.Position directly, so they need a
            // DataManager.
            DataManager.Position = DataManager.Position + 1;
        }
        public override void StartPreviousRecord()
        {
            DataManager.Position = DataManager.Position - 1;

            base.StartPreviousRecord();
        }
        public override void StartFirstRecord()
        {

            DataManager.Position = 0;

            base.StartPreviousRecord();
        }
        public override void StartLastRecord()
        {
            DataManager.Position = DataManager.Count;

        }
        /// <summary>
        /// Toggles the filter bar's visibility.
        /// </summary>
        public override void StartFilterRecord()
        {
            dxFindBar.Visible = !dxFindBar.Visible;
        }
        public override void FilterRecord()
        {
        }

     

        protected override void FinishFilterRecord()
        {
            base.FinishFilterRecord();
        }
        public override void RefreshState()
        {

        }
        protected override void SetActiveRecord(object data)
        {

        }
        #endregion     
        /// <summary>
        /// Filter button clickded.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFind_Click(object sender, EventArgs e)
        {
            // Clearing the cache makes LoadRecord query the service with the current filters.
            _ds = null;
            this.StartLoadRecord();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            txtFNameLastName.Text = "";
            txtFCustomerCode.Text = "";

            // Index -1 leaves SelectedValue null, which StartLoadRecord turns into "". cboActive
            // is not reset here.
            cboCompanyId.SelectedIndex = -1;
            cboGroupId.SelectedIndex = -1;
            cboDepartmentId.SelectedIndex = -1;

            btnFind_Click(null, null);
        }
        /// <summary>
        /// Explorerbarın itemlerinine binding 
        /// </summary>
        /// <param name="_bar"></param>
        /// <param name="_item"></param>
        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
            try
            {
                // One dialog serves the export cases; the print case does not use it.
                SaveFileDialog sf = new SaveFileDialog();
                switch (_item.Key)
                {
                    case "1002":
                        rptView.PrintDialog();
                        break;                          

                    case "1004":
                        sf.Filter = "Excel File |*.xls";
                        sf.ShowDialog();
                        // FileName stays empty when the dialog is cancelled, so nothing is saved.
                        if (sf.FileName != "")
                            Global.SaveReport(rptView.LocalReport, sf.FileName, ReportType.Excel);

                        break;

                    case "1005":
                        sf.Filter = "PDF File |*.pdf";
                        sf.ShowDialog();
                        if (sf.FileName != "")
                            Global.SaveReport(rptView.LocalReport, sf.FileName, ReportType.PDF);

                        break;
                    case "1007":
                        // Reset clears the loaded report before the other .rdlc is set.
                        // StartLoadRecord then re-adds the data source and parameters; _ds is
                        // still cached, so no new query runs.
                        rptView.Reset();
                        rptView.LocalReport.ReportEmbeddedResource =
                                        "CymeRex.Plugins.ReportManagement.CustomerReport.CustomerList.CustomerListReport.rdlc";
                        this.StartLoadRecord();
                        break;

                    case "1008":
                        rptView.Reset();
                        rptView.LocalReport.ReportEmbeddedResource =
                                       "CymeRex.Plugins.ReportManagement.CustomerReport.CustomerList.CustomerListReportGroups.rdlc";
                        
                        this.StartLoadRecord();
                        break;

                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Personel No filtre textine Ondown da Entere Basınca 
        /// Buttona perform click olayı yaptırır.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtFCustomerCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Both filter text boxes share this handler, so Enter in either one starts a new
            // search.
            if (e.KeyCode == Keys.Return)
                btnFind_Click(null, null);
        }
        private void rptView_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // Nothing is adjusted if rendering failed.
            if (e.Exception != null)
                return;


            rptView.Refresh();
            // After every render, the viewer switches to print layout and fits the page to its
            // width.
            rptView.SetDisplayMode(DisplayMode.PrintLayout);
            rptView.ZoomPercent = 100;
            rptView.ZoomMode = ZoomMode.PageWidth;
        }
    }
}
