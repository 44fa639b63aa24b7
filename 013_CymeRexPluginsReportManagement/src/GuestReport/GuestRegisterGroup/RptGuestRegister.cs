/*
 * A WinForms report screen that fetches guest records from a guest-management web service, narrows
 * them by the criteria in the find bar, and renders them in a ReportViewer. The constructor points
 * four SOAP proxies at Settings.URL and gives each one a security header carrying the current
 * database and user. Initialize loads the guest and company lists, and FinishInitialize binds them
 * to the combos and sets default dates. StartLoadRecord copies the criteria into fields on the UI
 * thread, and LoadRecord reads those fields. LoadRecord queries by name and date, builds a
 * DataView row filter for the other criteria, and marshals the report refresh back to the UI
 * thread with Invoke.
 */
using System;
using System.Drawing;
using ApplicationManager.Controls;
using ApplicationManager.Controls.UIControl;
using GarriLio.DXUI;
using Microsoft.Reporting.WinForms;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using ApplicationManager.Attribute;


namespace CymeRex.Plugins.ReportManagement.GuestReport.GuestRegisterGroup
{
    [PluginAttribute("BA50CF06-6B93-49e5-8984-C27FAA21C4B8", "Ziyaretçi Defteri", "Grup Bazında Ziyaretçi Defteri", true, 0)]
    public class RptGuestRegister : DXContainerControl
    {
        /// <summary>
        /// Each service proxy is paired with its own SecurityHeader; the constructor sets the URLs
        /// and assigns the headers.
        /// </summary>
        srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();

        srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();

        srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();

        srvcGuestManagement.GuestManagement _srvcGuestManagement = new srvcGuestManagement.GuestManagement();
        srvcGuestManagement.SecurityHeader _GUESTSSecurity = new srvcGuestManagement.SecurityHeader();

        /// <summary>
        /// Result of the last GET_GUEST_LIST call; LoadRecord renames table 0 so it matches the
        /// report data source name.
        /// </summary>
        DataSet _ds;
        /// <summary>
        /// Table 0 feeds the guest combo (NameLastName shown, CustomerId as value) and table 1
        /// feeds the company combo.
        /// </summary>
        DataSet _dsGuestList;

        /// <summary>
        /// Trimmed snapshots of the criteria controls, written by StartLoadRecord and read by
        /// LoadRecord, so StartLoadRecord has to run first.
        /// </summary>
        string _NameLastName;
        string _CompanyName;
        string _PlakaNo;
        string _CardLabel;

        public RptGuestRegister()
        {
            InitializeComponent();

            try
            {
                // The URL is Settings.URL plus the proxy's type name plus ".asmx", so the guest
                // proxy ends in "GuestManagement.asmx".
                _srvcGuestManagement.Url = Settings.URL + _srvcGuestManagement.GetType().Name + ".asmx";
                _srvcReportManagement.Url = Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";

                // The chained assignment gives three headers the same database and user; the
                // access header is filled separately below. Any exception in this block is
                // swallowed, so the lines after the failing one do not run.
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

                // The find bar stays disabled until FinishInitialize has bound the combos and set
                // the dates.
                dxFindBar.Enabled = false;
                dxFindBar.Image = null;
                rptView.ForeColor = Color.Black;
            }
            catch { }
        }

        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            foreach (DXExplorerBarItem item in dxExplorerBar1.Items)
            {
                // The localized text of each item is looked up by the item's Key.
                item.Text = GetControlText(Language, "DxExplorerBar", "ItemMessage", item.Key, Security.Language);
            }
        }

        /// <summary>
        /// Start Initialize
        /// </summary>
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
                // Joining the current thread on itself with a timeout just pauses it for 100 ms.
                Thread.CurrentThread.Join(100);
              

                _dsGuestList = _srvcGuestManagement.GET_GUEST_LIST_HISTORY(null);

                base.Initialize();
            }
            catch (Exception ex)
            {
                // On failure base.Initialize is skipped, the message is shown, and Thread.Abort
                // raises ThreadAbortException to end this thread's work.
                base.ErrorMessage(ex.Message);
                Thread.CurrentThread.Abort();
            }
        }

        protected override void FinishInitialize()
        {
            try
            {
   
                // DisplayMember is set before DataSource so the combo binds with the right column
                // from the start.
                cboCompanyName.DisplayMember = "CompanyName";
                cboCompanyName.DataSource = _dsGuestList.Tables[1];

                cboGuestList.DisplayMember = "NameLastName";
                cboGuestList.ValueMember = "CustomerId";
                cboGuestList.DataSource = _dsGuestList.Tables[0];
                // Clearing the text means no guest is preselected, so the first search sends an
                // empty name instead of the first row's name.
                cboGuestList.Text = "";
            }
            catch { }

            // Default range is today, from 00:00:00 to 23:59:59, because the end is midnight of
            // the next day minus one second. These lines run even if the binding above failed.
            dtStartTime.Value = DateTime.Now.Date;
            dtEndTime.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            dxFindBar.Enabled = true;
        }

        /* Open */
        public override void OpenRecord()
        {
            base.OpenRecord();
        }

        public override void StartOpenRecord()
        {
        }

        /* New */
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

        /* Delete */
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
                // The data source name must match the dataset name used in the report definition;
                // table 0 is given the same name further down.
                rptView.LocalReport.DataSources.Clear();
                rptView.LocalReport.DataSources.Add(new ReportDataSource("SP_GET_GUEST_LIST"));

                // Only the name and the date range go to the server; type, company, plate and card
                // label are filtered locally on the returned table.
                _ds = _srvcGuestManagement.GET_GUEST_LIST(null, _NameLastName, dtStartTime.Value, dtEndTime.Value);

                _ds.Tables[0].TableName = "SP_GET_GUEST_LIST";

                string FilterString = "";

                // Each checked box adds its TypeId to a list. For example, with only Ziyareci and
                // Arac checked the list is "1,3,", the last comma is cut, and the result is
                // "TypeId in(1,3) AND ". With nothing checked there is no type clause, so every
                // type is kept.
                if (chkZiyareci.Checked)
                {
                    FilterString += "1,";
                }
                if (chkTaseron.Checked)
                {
                    FilterString += "2,";
                }
                if (chkArac.Checked)
                {
                    FilterString += "3,";
                }
                if (FilterString != "")
                {
                    FilterString =  "TypeId in(" + FilterString.Substring(0, FilterString.Length - 1) + ") AND ";
                }

                // Each text criterion becomes a prefix match, because the escaped value is
                // followed by %.
                if (_CompanyName != "")
                {
                    FilterString = FilterString + "CompanyName like'" + EscapeLikeValue(_CompanyName) + "%' AND ";
                }

                if (_PlakaNo != "")
                {
                    FilterString = FilterString + "PlakaNo like'" + EscapeLikeValue(_PlakaNo) + "%' AND ";
                }
                if (_CardLabel != "")
                {
                    FilterString = FilterString + "CardLabel like'" + EscapeLikeValue(_CardLabel) + "%' AND ";
                }
                // Removes the trailing "AND " (4 characters). For example, "TypeId in(1) AND
                // CompanyName like'Ab%' AND " becomes "TypeId in(1) AND CompanyName like'Ab%' ",
                // with the trailing space left in.
                if (FilterString != "")
                {
                    FilterString = FilterString.Substring(0, FilterString.Length - 4);
                }

                // An empty filter shows all rows.
                _ds.Tables[0].DefaultView.RowFilter = FilterString;
                    
                // The DefaultView is bound instead of the table, so only the rows that pass the
                // row filter reach the report.
                rptView.LocalReport.DataSources[0].Value = _ds.Tables[0].DefaultView;
                // Viewer calls are marshalled onto the control's UI thread; RefreshReport ignores
                // its null arguments.
                rptView.Invoke(new EventHandler(RefreshReport), new object[] { null, null });
            }
            catch (Exception ex)
            {
                // Restores the cursor, the Find button and the viewer's wait message before the
                // error is shown.
                this.Invoke(new EventHandler(EnableReport), new object[] { null, null });
                base.ErrorMessage(ex.Message);
                Thread.CurrentThread.Abort();
            }

        }

        /// <summary>
        /// Escapes a value for a DataColumn LIKE literal. [, ], % and * are wrapped in brackets so
        /// they match literally, and a single quote is doubled so the quoted literal stays closed.
        /// For example, "50%" becomes "50[%]" and "a'b" becomes "a''b". Null or empty input is
        /// returned unchanged.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;

            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '[':
                    case ']':
                    case '%':
                    case '*':
                        sb.Append('[').Append(c).Append(']');
                        break;
                    case '\'':
                        sb.Append("''");
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        private void RefreshReport(Object sender, EventArgs e)
        {
            // Every parameter declared by the current report gets a value. argCaption gets the
            // module name, and each other parameter gets localized text keyed by the assembly's
            // manifest module name, the embedded report resource and the parameter name.
            ReportParameterInfoCollection rptParameterInfoCollection = rptView.LocalReport.GetParameters();
            List<ReportParameter> rptParameterList = new List<ReportParameter>();
            ReportParameter rptPara = null;
            foreach (ReportParameterInfo rptParameterInfo in rptParameterInfoCollection)
            {
                rptPara = null;
                if (rptParameterInfo.Name == "argCaption")
                {
                    rptPara = new ReportParameter(rptParameterInfo.Name, ModuleInfo.ModuleName);
                }
                else
                {
                    rptPara = new ReportParameter(rptParameterInfo.Name, GetControlText(Language, this.GetType().Assembly.ManifestModule.Name, rptView.LocalReport.ReportEmbeddedResource, rptParameterInfo.Name, Security.Language));
                }
                rptParameterList.Add(rptPara);
            }

            // Parameters must be set before RefreshReport renders the report.
            rptView.LocalReport.SetParameters(rptParameterList);
            rptView.RefreshReport();
        }
        public override void StartLoadRecord()
        {
            // The criteria are trimmed, so input made only of spaces counts as empty and adds no
            // filter clause.
            _NameLastName = cboGuestList.Text.Trim();
            _CompanyName = cboCompanyName.Text.Trim();
            _PlakaNo = txtPlakaNo.Text.Trim();
            _CardLabel = txtCardLabel.Text.Trim();

            // A start after the end stops the load before the cursor, the wait message or the
            // button are touched.
            if (dtStartTime.Value > dtEndTime.Value)
            {
                System.Windows.Forms.MessageBox.Show("Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz!", "UYARI");
                return;
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                // Shows the viewer's built-in wait message; only EnableReport hides it again.
                WaitingControlVisible(rptView, true);

                btnFind.Enabled = false;
                base.StartLoadRecord();
            }
        }
        /// <summary>
        /// Searches the child controls depth first for the viewer's WaitMessage control, matching
        /// by full type name. The break ends only the current level, so siblings handled earlier
        /// have already been searched recursively.
        /// </summary>
        private void WaitingControlVisible(Control mControl, bool visible)
        {
            foreach (Control control in mControl.Controls)
            {
                if (control.GetType().ToString() == "Microsoft.Reporting.WinForms.WaitMessage")
                {
                    control.Visible = visible;

                    if (visible)
                    {
                        control.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        control.BringToFront();
                    }
                    else
                    {
                        control.Cursor = System.Windows.Forms.Cursors.Default;
                        control.SendToBack();
                    }

                    break;
                }

                WaitingControlVisible(control, visible);

            }
        }
        private void EnableReport(object o, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
            btnFind.Enabled = true;

            WaitingControlVisible(rptView, false);
        }
        /// <summary>
        /// Restores the cursor and re-enables Find after a load. The wait message is left as it is
        /// here.
        /// </summary>
        protected override void FinishLoadRecord()
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
            btnFind.Enabled = true;
        }

        public override void StartNextRecord()
        {
            DataManager.Position++;
        }

        public override void StartPreviousRecord()
        {
            DataManager.Position--;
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

        public override void StartFilterRecord()
        {
            // Each call flips the criteria panel between shown and hidden.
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

        private void btnFind_Click(object sender, EventArgs e)
        {
            // Drops the previous result before starting a new load.
            _ds = null;
            StartLoadRecord();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the actions panel by item Key: 1002 prints, 1004 and 1005 export to Excel or
        /// PDF, and 1007 and 1008 reset the viewer, switch to another embedded report and reload.
        /// The designer gives the panel items the keys 1004, 1005 and 1002.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
            SaveFileDialog sv = new SaveFileDialog();
            try
            {
                switch (_item.Key)
                {
                    case "1002":
                        rptView.PrintDialog();
                        break;

                    case "1004":
                        sv.Filter = "Excel File |*.xls";
                        sv.ShowDialog();

                        // A cancelled dialog leaves FileName empty, so nothing is saved.
                        if (sv.FileName != "")
                            Global.SaveReport(rptView.LocalReport, sv.FileName, ReportType.Excel);

                        break;

                    case "1005":
                        sv.Filter = "PDF File |*.pdf";
                        sv.ShowDialog();

                        if (sv.FileName != "")
                            Global.SaveReport(rptView.LocalReport, sv.FileName, ReportType.Pdf);

                        break;
                    case "1007":
                        rptView.Reset();
                        rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.AccessReports.AccessTransactionList.AccessTransactionList.rdlc";
                        StartLoadRecord();
                        break;
                    case "1008":
                        rptView.Reset();
                        rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.AccessReports.AccessTransactionList.AccessTransactionListByTerminal.rdlc";
                        StartLoadRecord();
                        break;
                }
             
            }
            catch (Exception ex)
            {
                // Exceptions from printing, exporting or reloading are shown in a message box and
                // do not reach the caller.
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void rptView_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // If rendering failed, the display settings are left unchanged.
            if (e.Exception != null)
                return;

            rptView.Refresh();
            // After a successful render the viewer switches to print layout and fits the page
            // width.
            rptView.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            rptView.ZoomPercent = 100;
            rptView.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
        }

        /// <summary>
        /// Builds the layout. The left panel holds the actions bar and the criteria bar, the right
        /// panel holds the docked ReportViewer, and all three type checkboxes start checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptGuestRegister));
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem1 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle1 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle1 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle2 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem2 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle2 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem3 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle3 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle4 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle5 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle3 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle4 = new GarriLio.Framework.StateStyle();
            this.dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxExplorerBar1 = new GarriLio.DXUI.DXExplorerBar();
            this.dxFindBar = new GarriLio.DXUI.DXExplorerBar();
            this.txtCardLabel = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.mrLabel3 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.txtPlakaNo = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.mrLabel2 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.cboCompanyName = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.mrLabel1 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.chkArac = new ApplicationManager.Controls.UIControl.MrCheckBox();
            this.chkTaseron = new ApplicationManager.Controls.UIControl.MrCheckBox();
            this.chkZiyareci = new ApplicationManager.Controls.UIControl.MrCheckBox();
            this.cboGuestList = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.label35 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.dtEndTime = new System.Windows.Forms.DateTimePicker();
            this.label2 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.dtStartTime = new System.Windows.Forms.DateTimePicker();
            this.label1 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.btnFind = new ApplicationManager.Controls.UIControl.MrButton();
            this.ımageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new ApplicationManager.Controls.UIControl.MrPanel();
            this.rptView = new Microsoft.Reporting.WinForms.ReportViewer();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntmnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.cntmnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.dxExplorerPanel1.SuspendLayout();
            this.dxFindBar.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dxExplorerPanel1
            // 
            this.dxExplorerPanel1.AutoSort = true;
            this.dxExplorerPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dxExplorerPanel1.Controls.Add(this.dxExplorerBar1);
            this.dxExplorerPanel1.Controls.Add(this.dxFindBar);
            this.dxExplorerPanel1.Image = null;
            this.dxExplorerPanel1.Location = new System.Drawing.Point(3, 19);
            this.dxExplorerPanel1.Name = "dxExplorerPanel1";
            this.dxExplorerPanel1.Size = new System.Drawing.Size(238, 628);
            this.dxExplorerPanel1.TabIndex = 0;
            // 
            // dxExplorerBar1
            // 
            this.dxExplorerBar1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.dxExplorerBar1.ForeColor = System.Drawing.Color.White;
            this.dxExplorerBar1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBar1.Image")));
            dxExplorerBarItem1.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem1.Bounds = new System.Drawing.Rectangle(15, 35, 188, 17);
            dxExplorerBarItem1.Description = null;
            dxExplorerBarItem1.Enabled = true;
            dxExplorerBarItem1.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem1.Image")));
            dxExplorerBarItem1.Key = "1004";
            stateStyle1.BackColor = System.Drawing.Color.Honeydew;
            stateStyle1.BorderColor = System.Drawing.Color.Gray;
            stateStyle1.FadeColor = System.Drawing.Color.DarkGray;
            stateStyle1.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle1.ForeColor = System.Drawing.Color.Blue;
            dxExplorerBarStyle1.HoverStyle = stateStyle1;
            stateStyle2.BackColor = System.Drawing.Color.Transparent;
            stateStyle2.BorderColor = System.Drawing.Color.Transparent;
            stateStyle2.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle2.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle2.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle1.NormalStyle = stateStyle2;
            dxExplorerBarItem1.Style = dxExplorerBarStyle1;
            dxExplorerBarItem1.Tag = null;
            dxExplorerBarItem1.Text = "Excel Olarak Kaydet";
            dxExplorerBarItem2.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem2.Bounds = new System.Drawing.Rectangle(15, 57, 188, 17);
            dxExplorerBarItem2.Description = null;
            dxExplorerBarItem2.Enabled = true;
            dxExplorerBarItem2.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem2.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem2.Image")));
            dxExplorerBarItem2.Key = "1005";
            dxExplorerBarStyle2.HoverStyle = stateStyle1;
            dxExplorerBarStyle2.NormalStyle = stateStyle2;
            dxExplorerBarItem2.Style = dxExplorerBarStyle2;
            dxExplorerBarItem2.Tag = null;
            dxExplorerBarItem2.Text = "Pdf Olarak Kaydet";
            dxExplorerBarItem3.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem3.Bounds = new System.Drawing.Rectangle(15, 79, 188, 17);
            dxExplorerBarItem3.Description = null;
            dxExplorerBarItem3.Enabled = true;
            dxExplorerBarItem3.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem3.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem3.Image")));
            dxExplorerBarItem3.Key = "1002";
            dxExplorerBarStyle3.HoverStyle = stateStyle1;
            dxExplorerBarStyle3.NormalStyle = stateStyle2;
            dxExplorerBarItem3.Style = dxExplorerBarStyle3;
            dxExplorerBarItem3.Tag = null;
            dxExplorerBarItem3.Text = "Yazdır";
            this.dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            dxExplorerBarItem1,
            dxExplorerBarItem2,
            dxExplorerBarItem3});
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 20);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Office2007;
            this.dxExplorerBar1.Size = new System.Drawing.Size(218, 111);
            dxExplorerBarStyle4.HoverStyle = stateStyle1;
            dxExplorerBarStyle4.NormalStyle = stateStyle2;
            this.dxExplorerBar1.Style = dxExplorerBarStyle4;
            this.dxExplorerBar1.TabIndex = 13;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new GarriLio.DXUI.DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            // 
            // dxFindBar
            // 
            this.dxFindBar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dxFindBar.Controls.Add(this.txtCardLabel);
            this.dxFindBar.Controls.Add(this.txtPlakaNo);
            this.dxFindBar.Controls.Add(this.cboCompanyName);
            this.dxFindBar.Controls.Add(this.chkArac);
            this.dxFindBar.Controls.Add(this.chkTaseron);
            this.dxFindBar.Controls.Add(this.chkZiyareci);
            this.dxFindBar.Controls.Add(this.cboGuestList);
            this.dxFindBar.Controls.Add(this.dtEndTime);
            this.dxFindBar.Controls.Add(this.label2);
            this.dxFindBar.Controls.Add(this.dtStartTime);
            this.dxFindBar.Controls.Add(this.label1);
            this.dxFindBar.Controls.Add(this.btnFind);
            this.dxFindBar.Controls.Add(this.mrLabel3);
            this.dxFindBar.Controls.Add(this.mrLabel2);
            this.dxFindBar.Controls.Add(this.mrLabel1);
            this.dxFindBar.Controls.Add(this.label35);
            this.dxFindBar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dxFindBar.ForeColor = System.Drawing.Color.Black;
            this.dxFindBar.Image = ((System.Drawing.Image)(resources.GetObject("dxFindBar.Image")));
            this.dxFindBar.Location = new System.Drawing.Point(10, 141);
            this.dxFindBar.Name = "dxFindBar";
            this.dxFindBar.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Office2007;
            this.dxFindBar.Size = new System.Drawing.Size(218, 353);
            stateStyle3.BackColor = System.Drawing.Color.Honeydew;
            stateStyle3.BorderColor = System.Drawing.Color.Gray;
            stateStyle3.FadeColor = System.Drawing.Color.DarkGray;
            stateStyle3.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle3.ForeColor = System.Drawing.Color.Blue;
            dxExplorerBarStyle5.HoverStyle = stateStyle3;
            stateStyle4.BackColor = System.Drawing.Color.Transparent;
            stateStyle4.BorderColor = System.Drawing.Color.Transparent;
            stateStyle4.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle4.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle4.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle5.NormalStyle = stateStyle4;
            this.dxFindBar.Style = dxExplorerBarStyle5;
            this.dxFindBar.TabIndex = 12;
            this.dxFindBar.Text = "Kriterler";
            // 
            // txtCardLabel
            // 
            this.txtCardLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCardLabel.Location = new System.Drawing.Point(17, 294);
            this.txtCardLabel.Name = "txtCardLabel";
            this.txtCardLabel.Size = new System.Drawing.Size(194, 22);
            this.txtCardLabel.TabIndex = 156;
            // 
            // mrLabel3
            // 
            this.mrLabel3.AutoSize = true;
            this.mrLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel3.Location = new System.Drawing.Point(12, 281);
            this.mrLabel3.Name = "mrLabel3";
            this.mrLabel3.Size = new System.Drawing.Size(70, 13);
            this.mrLabel3.TabIndex = 155;
            this.mrLabel3.Text = "Kart Etiketi";
            // 
            // txtPlakaNo
            // 
            this.txtPlakaNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPlakaNo.Location = new System.Drawing.Point(17, 261);
            this.txtPlakaNo.Name = "txtPlakaNo";
            this.txtPlakaNo.Size = new System.Drawing.Size(194, 22);
            this.txtPlakaNo.TabIndex = 154;
            // 
            // mrLabel2
            // 
            this.mrLabel2.AutoSize = true;
            this.mrLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel2.Location = new System.Drawing.Point(12, 248);
            this.mrLabel2.Name = "mrLabel2";
            this.mrLabel2.Size = new System.Drawing.Size(55, 13);
            this.mrLabel2.TabIndex = 153;
            this.mrLabel2.Text = "Plaka No";
            // 
            // cboCompanyName
            // 
            this.cboCompanyName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCompanyName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCompanyName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCompanyName.FormattingEnabled = true;
            this.cboCompanyName.Location = new System.Drawing.Point(17, 226);
            this.cboCompanyName.Name = "cboCompanyName";
            this.cboCompanyName.Size = new System.Drawing.Size(194, 22);
            this.cboCompanyName.TabIndex = 152;
            // 
            // mrLabel1
            // 
            this.mrLabel1.AutoSize = true;
            this.mrLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel1.Location = new System.Drawing.Point(13, 213);
            this.mrLabel1.Name = "mrLabel1";
            this.mrLabel1.Size = new System.Drawing.Size(60, 13);
            this.mrLabel1.TabIndex = 151;
            this.mrLabel1.Text = "Firma Adı";
            // 
            // chkArac
            // 
            this.chkArac.AutoSize = true;
            this.chkArac.Checked = true;
            this.chkArac.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkArac.Location = new System.Drawing.Point(16, 158);
            this.chkArac.Name = "chkArac";
            this.chkArac.Size = new System.Drawing.Size(85, 18);
            this.chkArac.TabIndex = 150;
            this.chkArac.Text = "Araç Girişi";
            this.chkArac.UseVisualStyleBackColor = true;
            // 
            // chkTaseron
            // 
            this.chkTaseron.AutoSize = true;
            this.chkTaseron.Checked = true;
            this.chkTaseron.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTaseron.Location = new System.Drawing.Point(17, 139);
            this.chkTaseron.Name = "chkTaseron";
            this.chkTaseron.Size = new System.Drawing.Size(74, 18);
            this.chkTaseron.TabIndex = 149;
            this.chkTaseron.Text = "Taşeron";
            this.chkTaseron.UseVisualStyleBackColor = true;
            // 
            // chkZiyareci
            // 
            this.chkZiyareci.AutoSize = true;
            this.chkZiyareci.Checked = true;
            this.chkZiyareci.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkZiyareci.Location = new System.Drawing.Point(17, 119);
            this.chkZiyareci.Name = "chkZiyareci";
            this.chkZiyareci.Size = new System.Drawing.Size(77, 18);
            this.chkZiyareci.TabIndex = 148;
            this.chkZiyareci.Text = "Ziyaretçi";
            this.chkZiyareci.UseVisualStyleBackColor = true;
            // 
            // cboGuestList
            // 
            this.cboGuestList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboGuestList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGuestList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGuestList.FormattingEnabled = true;
            this.cboGuestList.Location = new System.Drawing.Point(17, 192);
            this.cboGuestList.Name = "cboGuestList";
            this.cboGuestList.Size = new System.Drawing.Size(194, 22);
            this.cboGuestList.TabIndex = 147;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label35.Location = new System.Drawing.Point(13, 178);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(119, 13);
            this.label35.TabIndex = 141;
            this.label35.Text = "Ziyaretçi Adı Soyadı";
            // 
            // dtEndTime
            // 
            this.dtEndTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtEndTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEndTime.Location = new System.Drawing.Point(16, 90);
            this.dtEndTime.Name = "dtEndTime";
            this.dtEndTime.Size = new System.Drawing.Size(195, 22);
            this.dtEndTime.TabIndex = 24;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 14);
            this.label2.TabIndex = 23;
            this.label2.Text = "Bitiş Tarihi";
            // 
            // dtStartTime
            // 
            this.dtStartTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtStartTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStartTime.Location = new System.Drawing.Point(16, 47);
            this.dtStartTime.Name = "dtStartTime";
            this.dtStartTime.Size = new System.Drawing.Size(195, 22);
            this.dtStartTime.TabIndex = 22;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 14);
            this.label1.TabIndex = 21;
            this.label1.Text = "Başlangıç Tarihi";
            // 
            // btnFind
            // 
            this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFind.BackColor = System.Drawing.Color.White;
            this.btnFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFind.ForeColor = System.Drawing.Color.Black;
            this.btnFind.Location = new System.Drawing.Point(133, 320);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(78, 25);
            this.btnFind.TabIndex = 16;
            this.btnFind.Text = "Göster";
            this.btnFind.UseVisualStyleBackColor = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // ımageList1
            // 
            this.ımageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ımageList1.ImageStream")));
            this.ımageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList1.Images.SetKeyName(0, "Files-DLL.ico");
            this.ımageList1.Images.SetKeyName(1, "folder_closed.ico");
            this.ımageList1.Images.SetKeyName(2, "folder_gear.ico");
            this.ımageList1.Images.SetKeyName(3, "ico_16_systemRelationship.gif");
            this.ımageList1.Images.SetKeyName(4, "gear_error.ico");
            this.ımageList1.Images.SetKeyName(5, "gear_ok.ico");
            this.ımageList1.Images.SetKeyName(6, "gear_warning.ico");
            this.ımageList1.Images.SetKeyName(7, "gear_replace.ico");
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rptView);
            this.panel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.panel1.Location = new System.Drawing.Point(279, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(344, 628);
            this.panel1.TabIndex = 1;
            // 
            // rptView
            // 
            this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rptView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.GuestReport.GuestRegisterGroup.GuestRegister.rdlc";
            this.rptView.Location = new System.Drawing.Point(0, 0);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(342, 626);
            this.rptView.TabIndex = 0;
            this.rptView.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.rptView_RenderingComplete);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cntmnuOpen,
            this.cntmnuDelete});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.contextMenuStrip1.Size = new System.Drawing.Size(89, 48);
            this.contextMenuStrip1.Text = "İşlemler";
            // 
            // cntmnuOpen
            // 
            this.cntmnuOpen.ImageTransparentColor = System.Drawing.Color.White;
            this.cntmnuOpen.Name = "cntmnuOpen";
            this.cntmnuOpen.Size = new System.Drawing.Size(88, 22);
            this.cntmnuOpen.Text = "Aç";
            // 
            // cntmnuDelete
            // 
            this.cntmnuDelete.ImageTransparentColor = System.Drawing.Color.White;
            this.cntmnuDelete.Name = "cntmnuDelete";
            this.cntmnuDelete.Size = new System.Drawing.Size(88, 22);
            this.cntmnuDelete.Text = "Sil";
            // 
            // RptGuestRegister
            // 
            this.CaptionImage = ((System.Drawing.Image)(resources.GetObject("$this.CaptionImage")));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dxExplorerPanel1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Öğrenci Listesi";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "RptGuestRegister";
            this.Panel = this.panel1;
            this.Size = new System.Drawing.Size(689, 524);
            this.dxExplorerPanel1.ResumeLayout(false);
            this.dxFindBar.ResumeLayout(false);
            this.dxFindBar.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer-created controls; the code above reads the criteria controls and rptView by
        /// these names.
        /// </summary>
        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel1;
        private ApplicationManager.Controls.UIControl.MrPanel panel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripMenuItem cntmnuDelete;
        private System.Windows.Forms.ToolStripMenuItem cntmnuOpen;
        private Microsoft.Reporting.WinForms.ReportViewer rptView;
        private System.Windows.Forms.ImageList ımageList1;
        private GarriLio.DXUI.DXExplorerBar dxFindBar;
        private ApplicationManager.Controls.UIControl.MrCombobox cboGuestList;
        private ApplicationManager.Controls.UIControl.MrLabel label35;
        private System.Windows.Forms.DateTimePicker dtEndTime;
        private ApplicationManager.Controls.UIControl.MrLabel label2;
        private System.Windows.Forms.DateTimePicker dtStartTime;
        private ApplicationManager.Controls.UIControl.MrLabel label1;
        private ApplicationManager.Controls.UIControl.MrButton btnFind;
        private GarriLio.DXUI.DXExplorerBar dxExplorerBar1;
        private ApplicationManager.Controls.UIControl.MrCheckBox chkArac;
        private ApplicationManager.Controls.UIControl.MrCheckBox chkTaseron;
        private ApplicationManager.Controls.UIControl.MrCheckBox chkZiyareci;
        private ApplicationManager.Controls.UIControl.MrTextBox txtPlakaNo;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel2;
        private ApplicationManager.Controls.UIControl.MrCombobox cboCompanyName;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel1;
        private ApplicationManager.Controls.UIControl.MrTextBox txtCardLabel;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel3;

    }
}
