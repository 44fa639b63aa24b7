/*
 * Shows a filtered guest list in a ReportViewer and lets the user print it or export it as Excel
 * or PDF. The constructor points four web-service proxies at Settings.URL and gives each one the
 * current database and user in its security header. Initialize fetches the guest history, and
 * FinishInitialize binds it to the name combo and sets a one-day date range. The find button runs
 * StartLoadRecord, which saves the criteria into fields. LoadRecord then fetches rows by name and
 * dates, filters the rest locally through a DataView RowFilter, and uses Invoke to run
 * RefreshReport on the viewer's thread.
 */
using System;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using ApplicationManager;
using ApplicationManager.Attribute;
using ApplicationManager.Controls;
using Microsoft.Reporting.WinForms;
using System.Drawing;
using GarriLio.DXUI;

namespace CymeRex.Plugins.ReportManagement.GuestReport.GuestRegister
{
    [PluginAttribute("836CB512-DE22-49ca-9EB0-F7CE09155B6B", "Ziyaretçi Kaytıları", "Ziyaretçi Defteri", true, 0)]
    public partial class RptGuestRegister :DXContainerControl
    {
        #region Members
        /// <summary>
        /// Report-service proxy; its URL and header are set in the constructor.
        /// </summary>
        srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();

        /// <summary>
        /// The access-management proxy has its own header, filled separately from the three headers
        /// that share a chained assignment.
        /// </summary>
        srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();

        srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();
        /// <summary>
        /// Holds the last GET_GUEST_LIST result; its first table is renamed to match the report's
        /// data source name.
        /// </summary>
        private DataSet _ds = null;
        /// <summary>
        /// Filled by Initialize and bound to cboGuestList in FinishInitialize; if Initialize failed
        /// it stays null and the binding throws inside that method's empty catch.
        /// </summary>
        private DataSet _dsGuestList = null;
        srvcGuestManagement.GuestManagement _srvcGuestManagement = new srvcGuestManagement.GuestManagement();
        srvcGuestManagement.SecurityHeader _GUESTSSecurity = new srvcGuestManagement.SecurityHeader();
        /// <summary>
        /// These hold trimmed copies of the criteria, captured by StartLoadRecord, so LoadRecord
        /// reads fields rather than controls; an empty string means no filter.
        /// </summary>
        string _NameLastName = "";
        private string _CardLabel = "";
        private string _PlakaNo = "";
        private string _CompanyName = "";
        
        #endregion
        #region Constructor&Destructor
        public RptGuestRegister()
        {
            InitializeComponent();
            try
            {
                // The URL is the base address plus the proxy's class name plus ".asmx"; for
                // srvcGuestManagement.GuestManagement that appends "GuestManagement.asmx".
                _srvcGuestManagement.Url = Settings.URL + _srvcGuestManagement.GetType().Name + ".asmx";
                _srvcReportManagement.Url = Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";
                // One chained assignment gives the guest, customer and report headers the same
                // database and user.
                _GUESTSSecurity.DataBase = _CUSSecurity.DataBase = _CSSecurityHeader.DataBase = Security.DataBaseName;
                _GUESTSSecurity.UserId = _CUSSecurity.UserId = _CSSecurityHeader.UserId = Security.UserId;
                _srvcReportManagement.SecurityHeaderValue = _CSSecurityHeader;
                _srvcCustomerManagement.Url = Settings.URL + _srvcCustomerManagement.GetType().Name + ".asmx";
                _srvcCustomerManagement.SecurityHeaderValue = _CUSSecurity;
                _srvAccessManager.Url = Settings.URL + _srvAccessManager.GetType().Name + ".asmx";
                _ACSecurityHeader.DataBase = Security.DataBaseName;
                _ACSecurityHeader.UserId = Security.UserId;
                _srvAccessManager.SecurityHeaderValue = _ACSecurityHeader;
                _srvcGuestManagement.SecurityHeaderValue = _GUESTSSecurity;
                // The criteria bar stays disabled until FinishInitialize has bound the guest list
                // and set the dates.
                dxFindBar.Enabled = false;
                this.dxFindBar.Image = null;
                this.rptView.ForeColor = System.Drawing.Color.Black;
            }
            catch
            {

            }
        }

        #endregion
        /// <summary>
        /// Designer captions are only defaults: each item's text is looked up by its Key ("1004",
        /// "1005", "1002") for the current language.
        /// </summary>
        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);
            foreach (DXExplorerBarItem item in dxExplorerBar1.Items)
            {
                item.Text = GetControlText(Language, "DxExplorerBar", "ItemMessage", item.Key, Security.Language);
            }
        }
        public override void StartInitialize()
        {

            Toolbarsettings.FindButton = true;
            Toolbarsettings.NewButton = false;
            Toolbarsettings.SetToolBarSetting();
            base.StartInitialize();
        }

        public override void Initialize()
        {
            try
            {
                // Joining the current thread to itself just waits out the 100 ms timeout before
                // the service call.
                Thread.CurrentThread.Join(100);
                _dsGuestList = _srvcGuestManagement.GET_GUEST_LIST_HISTORY(null);
                base.Initialize();
            }
            catch (Exception ex)
            {
                ErrorMessage(ex.Message);
                // On failure the message is shown, then the running thread is aborted.
                Thread.CurrentThread.Abort();
            }
        }
        protected override void FinishInitialize()
        {
            try
            {
                // The combo shows NameLastName and holds CustomerId. Clearing Text leaves no guest
                // preselected, so the name filter starts empty.
                cboGuestList.DisplayMember = "NameLastName";
                cboGuestList.ValueMember = "CustomerId";
                cboGuestList.DataSource = _dsGuestList.Tables[0];
                cboGuestList.Text = "";
            }
            catch { }
            // The default range covers today: start at 00:00:00 and end at 23:59:59, because
            // adding one day and subtracting one second lands on the last second of today.
            this.dtStartTime.Value = DateTime.Now.Date;
            this.dtEndTime.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            dxFindBar.Enabled = true;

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
                // The data source name "SP_GET_GUEST_LIST" must match both the report's dataset
                // and the table name set below, or the report gets no rows.
                this.rptView.LocalReport.DataSources.Clear();
                this.rptView.LocalReport.DataSources.Add(new ReportDataSource("SP_GET_GUEST_LIST"));
                // Name and date range are filtered by the service; company, plate and card label
                // are filtered locally on the returned table.
                _ds = _srvcGuestManagement.GET_GUEST_LIST(null, _NameLastName, dtStartTime.Value, dtEndTime.Value);
                _ds.Tables[0].TableName = "SP_GET_GUEST_LIST";
                // Each clause ends in " AND ", and the last four characters are then cut. For
                // company "Ab" and plate "34" the filter is "CompanyName like'Ab%' AND PlakaNo
                // like'34%' " (the trailing space is harmless).
                string _filter = "";
                if (_CompanyName != "")
                {
                    // A trailing % makes each test a prefix match, so "Ab" matches "Abc".
                    _filter = _filter + "CompanyName like'" + EscapeLikeValue(_CompanyName) + "%' AND ";
                }
                if (_PlakaNo != "")
                {
                    _filter = _filter + "PlakaNo like'" + EscapeLikeValue(_PlakaNo) + "%' AND ";
                }
                if (_CardLabel != "")
                {
                    _filter = _filter + "CardLabel like'" + EscapeLikeValue(_CardLabel) + "%' AND ";
                }

                if (_filter != "")
                {
                    _filter = _filter.Substring(0, _filter.Length - 4);
                }
                // An empty filter leaves every returned row visible.
                _ds.Tables[0].DefaultView.RowFilter = _filter;
                this.rptView.LocalReport.DataSources[0].Value = _ds.Tables[0].DefaultView;
                // Parameter setup and refresh touch the viewer, so they run through Invoke on its
                // thread.
                rptView.Invoke(new EventHandler(RefreshReport), new object[] { null, null });

            }
            catch (Exception ex)
            {
                // The error path restores the cursor and button and hides the wait overlay before
                // showing the message.
                this.Invoke(new EventHandler(EnableReport), new object[] { null,null });
                ErrorMessage(ex.Message);
                Thread.CurrentThread.Abort();
            }
        }

        /// <summary>
        /// Escapes text for a DataView LIKE pattern. [, ], % and * are wrapped in brackets so they
        /// match literally, and a quote is doubled so it doesn't end the literal: "5%" becomes
        /// "5[%]", "a'b" becomes "a''b".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder _sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '[':
                    case ']':
                    case '%':
                    case '*':
                        _sb.Append('[').Append(c).Append(']');
                        break;
                    case '\'':
                        _sb.Append("''");
                        break;
                    default:
                        _sb.Append(c);
                        break;
                }
            }
            return _sb.ToString();
        }

        private void RefreshReport(object sender, EventArgs e)
        {
            // Fills every parameter the report declares. argCaption gets the module name; every
            // other parameter gets localized text keyed by assembly module, report resource and
            // parameter name, so a new report parameter needs a matching text entry.
            ReportParameterInfoCollection _rparam = this.rptView.LocalReport.GetParameters();
            List<ReportParameter> _lrparam = new List<ReportParameter>();
            foreach (ReportParameterInfo item in _rparam)
            {
                ReportParameter reportParam = null;
                if (item.Name == "argCaption")
                {
                    reportParam = new ReportParameter(item.Name, ModuleInfo.ModuleName);
                }
                else
                {
                    reportParam = new ReportParameter(item.Name, GetControlText(Language, GetType().Assembly.ManifestModule.Name, rptView.LocalReport.ReportEmbeddedResource, item.Name, Security.Language));
                }
                _lrparam.Add(reportParam);
            }
            this.rptView.LocalReport.SetParameters(_lrparam);
            this.rptView.RefreshReport();
        }

        public override void StartLoadRecord()
        {
            // The trimmed criteria are saved before validation so LoadRecord sees them.
            _NameLastName = cboGuestList.Text.Trim();
            _CompanyName = txtCompany.Text.Trim();
            _PlakaNo = txtPlakaNo.Text.Trim();
            _CardLabel = txtCardLabel.Text.Trim();
            // An inverted range is rejected before the wait state is set, so nothing needs
            // undoing.
            if (dtStartTime.Value > dtEndTime.Value)
            {
                MessageBox.Show("Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz!", "UYARI");
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            this.WaitingControlVisible(rptView, true);
            btnFind.Enabled = false;
            base.StartLoadRecord();
        }

        /// <summary>
        /// Searches the viewer's child controls depth-first for the one whose type name is
        /// WaitMessage, then shows it in front or hides it behind. If no such control exists,
        /// nothing changes.
        /// </summary>
        private void WaitingControlVisible(Control mControl, bool visible)
        {
            foreach (Control item in mControl.Controls)
            {
                if (item.GetType().ToString() == "Microsoft.Reporting.WinForms.WaitMessage")
                {
                    item.Visible = visible;
                    if (visible)
                    {
                        item.Cursor = Cursors.WaitCursor;
                        item.BringToFront();
                    }
                    else
                    {
                        item.Cursor = Cursors.Default;
                        item.SendToBack();
                    }
                    break;
                }
                else
                {
                    WaitingControlVisible(item, visible);
                }
            }
        }

        /// <summary>
        /// Undoes the wait state set by StartLoadRecord, including the overlay; LoadRecord's error
        /// path calls it.
        /// </summary>
        private void EnableReport(object o, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            btnFind.Enabled = true;
            this.WaitingControlVisible(rptView, false);
        }
        

        /// <summary>
        /// Resets only the cursor and button; the overlay is left as it is here.
        /// </summary>
        protected override void FinishLoadRecord()
        {
            this.Cursor = Cursors.Default;
            btnFind.Enabled = true;
        }

        /// <summary>
        /// Navigation moves DataManager.Position directly. Only the previous and first handlers
        /// also call the base method.
        /// </summary>
        public override void StartNextRecord()
        {

            DataManager.Position += 1;
        }
        public override void StartPreviousRecord()
        {
            DataManager.Position -= 1;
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
        public override void StartFilterRecord()
        {

            // The toolbar filter command only shows or hides the criteria bar.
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

        #region Form Controls
        private void btnFind_Click(object sender, EventArgs e)
        {
            // Clearing the previous result before reloading.
            _ds = null;
            this.StartLoadRecord();
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Keys map to actions: 1002 prints, 1004 and 1005 export Excel or PDF, 1007 and 1008 reset
        /// the viewer and swap in an access-transaction report before reloading.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            SaveFileDialog _sf = new SaveFileDialog();
            try
            {
                switch (_item.Key)
                {
                    case "1002":
                        this.rptView.PrintDialog();
                        break;
                    case "1004":
                        _sf.Filter = "Excel File |*.xls";
                        _sf.ShowDialog();
                        // ShowDialog's result is ignored; an empty FileName is treated as a
                        // cancel.
                        if (_sf.FileName != "")
                        {
                            Global.SaveReport(rptView.LocalReport, _sf.FileName, ReportType.EXCEL);
                        }
                        break;
                    case "1005":
                        _sf.Filter = "PDF File |*.pdf";
                        _sf.ShowDialog();
                        if (_sf.FileName != "")
                        {
                            Global.SaveReport(rptView.LocalReport, _sf.FileName, ReportType.PDF);
                        }
                        break;
                    case "1007":
                        this.rptView.Reset();
                        this.rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.AccessReports.AccessTransactionList.AccessTransactionList.rdlc";
                        this.StartLoadRecord();
                        break;
                    case "1008":
                        this.rptView.Reset();
                        this.rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.AccessReports.AccessTransactionList.AccessTransactionListByTerminal.rdlc";
                        this.StartLoadRecord();
                        break;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A failed render is left alone. Otherwise the viewer switches to print layout and
        /// page-width zoom, so each completed render ends in the same view.
        /// </summary>
        private void rptView_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            if (e.Exception != null)
            {
                return;
            }
            rptView.Refresh();
            rptView.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            rptView.ZoomPercent = 100;
            rptView.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
        }



    }


}
