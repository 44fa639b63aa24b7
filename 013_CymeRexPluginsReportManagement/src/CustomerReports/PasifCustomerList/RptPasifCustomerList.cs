/*
 * Shows a report of inactive customers in a ReportViewer, with data fetched from a web service.
 * StartInitialize registers the report's single data source, and FinishInitialize starts loading
 * through StartLoadRecord, which first shows the viewer's own wait message. LoadRecord calls the
 * service and binds table 0 of the result. It then uses Invoke to run RefreshReport on the thread
 * that owns the controls; RefreshReport fills every report parameter and renders. Explorer-bar
 * items print, export, or switch to another .rdlc layout and reload.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Threading;
using System.Windows.Forms;

namespace CymeRex.Plugins.ReportManagement.CustomerReports.PasifCustomerList
{
    [ApplicationManager.Attribute.Plugin("3D6FC4FD-8E69-458a-B6AC-38B46022EA49", "Pasif Personel Listesi için rapor yazdırır veya görüntüler", "Pasif Personel Listesi", true, 0)]
    public partial class RptPasifCustomerList : ApplicationManager.Controls.DXContainerControl
    {

        #region Fields
        /// <summary>
        /// Service proxy; the constructor sets its URL and security header before any call is made.
        /// </summary>
        srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();

        /// <summary>
        /// Carries the database name and user id, and is attached to the proxy so each service call
        /// sends them.
        /// </summary>
        srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();

        System.Data.DataSet _ds;
        /// <summary>
        /// Nothing shown here assigns these filter fields, so LoadRecord passes them to the service
        /// as null.
        /// </summary>
        string _NameLastName;
        string _CustomerCode;
        string _CompanyName;
        string _DepartmentName;
        #endregion

        #region Constructors
        public RptPasifCustomerList()
        {
            InitializeComponent();
            // Any exception during setup is discarded, so the control still constructs, keeping
            // whatever was set before the failure.
            try
            {
                // The endpoint is derived from the proxy's class name, so a proxy type named
                // ReportManagement yields Settings.URL followed by "ReportManagement.asmx".
                _srvcReportManagement.Url = Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";

                _CSSecurityHeader.DataBase = Security.DataBaseName;
                _CSSecurityHeader.UserId = Security.UserId;
                _srvcReportManagement.SecurityHeaderValue = _CSSecurityHeader;

                rptView.ForeColor = System.Drawing.Color.Black;

            }
            catch
            { }
        }
        #endregion

        #region Methods
        #region Controls


        public override void UpdateLanguage(ApplicationManager.Controls.EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);
            // Each item's Key selects its translated text; the same Keys drive the switch in
            // dxExplorerBar1_SelectedChange.
            foreach (GarriLio.DXUI.DXExplorerBarItem bar in dxExplorerBar1.Items)
            {
                bar.Text = GetControlText(Language, "DxExplorerBar", "ItemMessage", bar.Key, Security.Language);
            }
        }
        #endregion
        #region Mehods

        public override void StartInitialize()
        {
            // The name "dsCustomerList" must match the dataset name inside the .rdlc; LoadRecord
            // later fills DataSources[0].Value.
            rptView.LocalReport.DataSources.Clear();
            rptView.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("dsCustomerList"));

            Toolbarsettings.NewButton = false;
            Toolbarsettings.SetToolBarSetting();
            base.StartInitialize();
        }

        public override void Initialize()
        {
            // A thread never ends while joining itself, so this Join returns only after its 500 ms
            // timeout, delaying base initialization by that much.
            Thread.CurrentThread.Join(500);
            base.Initialize();
        }


        /// <summary>
        /// Loading starts here directly instead of through the base finish step.
        /// </summary>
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

                // Rebuilt on every load because the layout switch calls rptView.Reset before
                // reloading, and DataSources[0] below must exist.
                rptView.LocalReport.DataSources.Clear();
                rptView.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("dsCustomerList"));

                _ds = _srvcReportManagement.GET_CUSTOMER_PUBLIC_LIST(null, _NameLastName, _CustomerCode, 4, null, _CompanyName, _DepartmentName, null, null, null, 0);
                _ds.Tables[0].TableName = "V_CUSTOMER_PUPLIC_LIST";
                rptView.LocalReport.DataSources[0].Value = _ds.Tables[0];
                // The null sender and args are passed because RefreshReport does not read them.
                rptView.Invoke(new EventHandler(RefreshReport), null, null);
            }
            catch (Exception ex)
            {

                // On failure the wait overlay is hidden on the control's thread and the message
                // shown, then the current thread is aborted.
                this.Invoke(new EventHandler(EnableReport), null, null);
                ErrorMessage(ex.Message);
                Thread.CurrentThread.Abort();
            }
        }

        /// <summary>
        /// Builds one value for every parameter the current report declares. argCaption gets the
        /// module name. Every other parameter gets localized text keyed by module file name,
        /// embedded report resource and parameter name, so the list and group layouts look up
        /// separate text sets.
        /// </summary>
        private void RefreshReport(object sender, EventArgs e)
        {
            Microsoft.Reporting.WinForms.ReportParameterInfoCollection rp = rptView.LocalReport.GetParameters();
            List<Microsoft.Reporting.WinForms.ReportParameter> SetParams = new List<Microsoft.Reporting.WinForms.ReportParameter>();

            Microsoft.Reporting.WinForms.ReportParameter param;

            foreach (Microsoft.Reporting.WinForms.ReportParameterInfo info in rp)
            {
                param = null;
                if (info.Name == "argCaption")
                {
                    param = new Microsoft.Reporting.WinForms.ReportParameter(info.Name, ModuleInfo.ModuleName);
                }
                else
                {
                    param = new Microsoft.Reporting.WinForms.ReportParameter(info.Name, GetControlText(Language, this.GetType().Assembly.ManifestModule.Name, rptView.LocalReport.ReportEmbeddedResource, info.Name, Security.Language));
                }
                SetParams.Add(param);
            }
            // Parameters are set before RefreshReport so the render sees them.
            rptView.LocalReport.SetParameters(SetParams);
            rptView.RefreshReport();
        }

        public override void StartLoadRecord()
        {
            Cursor = Cursors.WaitCursor;
            WaitingControlVisible(rptView, true);
            base.StartLoadRecord();
        }
        /// <summary>
        /// Waiting control visible
        /// </summary>
        void WaitingControlVisible(Control mControl, bool visible)
        {
            foreach (Control c in mControl.Controls)
            {
                //find waiting control
                if (c.GetType().ToString() == "Microsoft.Reporting.WinForms.WaitMessage")
                {
                    c.Visible = visible;

                    if (visible)
                    {
                        c.Cursor = Cursors.WaitCursor;
                        c.BringToFront();
                    }
                    else
                    {
                        c.Cursor = Cursors.Default;
                        c.SendToBack();
                    }
                    break;
                }
                else
                    WaitingControlVisible(c, visible);
            }
        }

        /// <summary>
        /// Has the EventHandler signature so LoadRecord can pass it to Invoke.
        /// </summary>
        private void EnableReport(object o, EventArgs e)
        {
            Cursor = Cursors.Default;
            WaitingControlVisible(rptView, false);
        }


        /// <summary>
        /// Only resets the cursor; the wait message is hidden by EnableReport, which runs only on
        /// LoadRecord's error path.
        /// </summary>
        protected override void FinishLoadRecord()
        {
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// The navigation handlers move the shared DataManager position; this one and
        /// StartLastRecord do not call a base method.
        /// </summary>
        public override void StartNextRecord()
        {
            this.DataManager.Position += 1;
        }

        public override void StartPreviousRecord()
        {
            this.DataManager.Position -= 1;
            base.StartPreviousRecord();
        }

        public override void StartFirstRecord()
        {
            this.DataManager.Position = 0;
            base.StartPreviousRecord();
        }

        public override void StartLastRecord()
        {
            this.DataManager.Position = this.DataManager.Count;
        }

        #region Filter
        public override void StartFilterRecord()
        {
        }

        public override void FilterRecord()
        {
        }
        protected override void FinishFilterRecord()
        {
            base.FinishFilterRecord();
        }




        #endregion

        #region For popup tab or panel

        public override void RefreshState()
        {

        }
        #endregion

        #region SetActiveRecord (for popup panel)
        protected override void SetActiveRecord(object data)
        {
        }



        #endregion

        #endregion

        #endregion

        /// <summary>
        /// Keys choose the action: "1002" prints, "1004" and "1005" export to Excel and PDF, and
        /// "1007" and "1008" switch to the list or grouped layout. Any other key returns without
        /// doing anything.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {

            System.Windows.Forms.SaveFileDialog dlgSaveFile = new SaveFileDialog();
            try
            {

                switch (_item.Key)
                {
                    case "1002":
                        rptView.PrintDialog();
                        break;
                    case "1004":
                        dlgSaveFile.Filter = "Excel File |*.xls";
                        dlgSaveFile.ShowDialog();
                        // A cancelled dialog leaves FileName empty, so nothing is saved.
                        if (dlgSaveFile.FileName != "")
                            Global.SaveReport(rptView.LocalReport, dlgSaveFile.FileName, ReportType.Excel);
                        break;

                    case "1005":
                        dlgSaveFile.Filter = "PDF File |*.pdf";
                        dlgSaveFile.ShowDialog();
                        if (dlgSaveFile.FileName != "")
                            Global.SaveReport(rptView.LocalReport, dlgSaveFile.FileName, ReportType.PDF);
                        break;
                    case "1007":
                        // Reset clears the viewer state, then the new resource is set and
                        // StartLoadRecord re-adds the data source and parameters.
                        rptView.Reset();
                        rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.CustomerReport.PasifCustomerList.PasifCustomerListReport.rdlc";
                        StartLoadRecord();
                        break;
                    case "1008":
                        rptView.Reset();
                        rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.CustomerReport.PasifCustomerList.PasifCustomerListReportGroups.rdlc";
                        StartLoadRecord();
                        break;
                    default:
                        return;
                }

            }
            catch (Exception ex)
            {
                // Errors here appear in a message box rather than through ErrorMessage.
                System.Windows.Forms.MessageBox.Show(ex.Message, "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }


        }

        private void rptView_RenderingComplete(object sender, Microsoft.Reporting.WinForms.RenderingCompleteEventArgs e)
        {
            // If rendering failed, the display settings below are not applied.
            if (e.Exception != null)
            {
                return;
            }

            rptView.Refresh();
            rptView.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            rptView.ZoomPercent = 100;
            // ZoomMode is set last, so FullPage sizing decides the view; ZoomPercent applies only
            // when the mode is Percent.
            rptView.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.FullPage;
        }
    }
}
