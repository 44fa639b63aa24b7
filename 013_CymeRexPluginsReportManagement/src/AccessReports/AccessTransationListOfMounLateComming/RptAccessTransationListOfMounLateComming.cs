/*
 * Shows late arrivals for a chosen date range as a local RDLC report, filtered by company, group
 * and department. The constructor points three web service proxies at Settings.URL and gives them
 * security headers carrying the current database and user. Initialize fetches the company, group
 * and department lists, and FinishInitialize chains them into cascading combo boxes, sets default
 * dates and work hours, and only then enables the criteria bar. Clicking Göster runs
 * StartLoadRecord, which checks the dates, captures the combo selections and shows the viewer's
 * wait message. LoadRecord then queries the report service, keeps only late-arrival rows and
 * refreshes the viewer through Invoke; the action bar items print or export the rendered report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ApplicationManager;
using ApplicationManager.Attribute;
using GarriLio.DXUI;
using Microsoft.Reporting.WinForms;

namespace CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListOfMounLateComming
{
    [PluginAttribute("4E22868E-F47A-4bfd-AB61-20910643F7E0", "Geç Gelenler Listesi", "Geç Gelenler Listesi", true, 0)]
    public partial class RptAccessTransationListOfMounLateComming : ApplicationManager.Controls.DXContainerControl
    {
        #region Fields
        /// <summary>
        /// Report service proxy, which supplies the report rows; its header, _CSSecurityHeader, is
        /// filled in the constructor.
        /// </summary>
        private srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        private srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();

        /// <summary>
        /// Access service proxy, given its own header in the constructor.
        /// </summary>
        srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();

        private srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        private srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();

        /// <summary>
        /// Result of the last report query. btnFind_Click sets it to null before every load, and
        /// SaveTxtFile reads its first table.
        /// </summary>
        DataSet _ds = null;
        /// <summary>
        /// Raw lookup lists from Initialize; FinishInitialize merges them into _dsGroups for
        /// binding.
        /// </summary>
        DataSet _dsCompanies = null;
        DataSet _dsGroups = null;
        DataSet _dsDeparments = null;

        string _PermissionNumbers = null;
        string _NameLastName = null;
        string _CustomerCode = null;
        string _CompanyName = null;
        string _DepartmentName = null;
        string _GroupName = null;
        /// <summary>
        /// Combo selections captured as strings in StartLoadRecord and passed to the report
        /// service; each is "" when nothing is selected or when the placeholder row is selected,
        /// because that row's id is DBNull and DBNull's ToString gives "".
        /// </summary>
        string _CompanyId = null;
        string _DeparmentId = null;
        string _GroupId = null;

        #endregion Fields
        /// <summary>
        /// Each service URL is Settings.URL plus the proxy's class name plus ".asmx", e.g. the
        /// report proxy resolves to Settings.URL + "ReportManagement.asmx". The report and customer
        /// headers share one chained assignment of database and user. The empty catch swallows any
        /// setup failure, so later calls may run against proxies that were only partly set up.
        /// </summary>
        public RptAccessTransationListOfMounLateComming()
        {
            InitializeComponent();

            try
            {
                _srvcReportManagement.Url = Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";
                _CUSSecurity.DataBase = _CSSecurityHeader.DataBase = Security.DataBaseName;
                _CUSSecurity.UserId = _CSSecurityHeader.UserId = Security.UserId;
                _srvcReportManagement.SecurityHeaderValue = _CSSecurityHeader;

                _srvcCustomerManagement.Url = Settings.URL + _srvcCustomerManagement.GetType().Name + ".asmx";
                _srvcCustomerManagement.SecurityHeaderValue = _CUSSecurity;

                _srvAccessManager.Url = Settings.URL + _srvAccessManager.GetType().Name + ".asmx";
                _ACSecurityHeader.DataBase = Security.DataBaseName;
                _ACSecurityHeader.UserId = Security.UserId;
                _srvAccessManager.SecurityHeaderValue = _ACSecurityHeader;

                // The criteria bar stays disabled until FinishInitialize has bound the combos, so
                // a search can't start with empty lists.
                dxFindBar.Enabled = false;
                dxFindBar.Image = null;

                cboDepartmentId.DisplayMember = "CompanyName";
                rptView.ForeColor = Color.Black;
            }
            catch
            { }
        }

        #region Override Method
        /// <summary>
        /// Each action item is relabelled by its Key (1004, 1005, 1002) using the text
        /// GetControlText returns for the current language.
        /// </summary>
        public override void UpdateLanguage(ApplicationManager.Controls.EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);
            foreach (DXExplorerBarItem item in dxExplorerBar1.Items)
            {
                item.Text = GetControlText(Language, "DxExplorerBar", "ItemMessage", item.Key, Security.Language);
            }
        }
        /// <summary>
        /// Toolbar flags must be set before SetToolBarSetting applies them and before the base
        /// start runs.
        /// </summary>
        public override void StartInitialize()
        {
            //Menünün Enable yada Visible özellikleri global olarak ayarlanır.
            Toolbarsettings.FindButton = true;
            Toolbarsettings.NewButton = false;
            Toolbarsettings.SetToolBarSetting();
            base.StartInitialize();
        }
        public override void Initialize()
        {
            try
            {

                // Joining the current thread with a timeout simply blocks it for 100 ms.
                System.Threading.Thread.CurrentThread.Join(100);
                // FinishInitialize relies on the first table of each set having the CompanyName,
                // GroupName and DepartmentName columns.
                _dsCompanies = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);
                _dsGroups = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);
                _dsDeparments = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);
                base.Initialize();
            }
            catch (Exception ex)
            {
                // On failure the message is shown and the current thread is aborted, so
                // base.Initialize is never reached.
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }
        protected override void FinishInitialize()
        {
            try
            {
                // A blank row is inserted at index 0 of each list and labelled "<...>" from the
                // localized text, so each combo offers a no-selection entry.
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1000", Security.Language) + ">";

                _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
                _dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                _dsGroups.Tables[0].TableName = "Groups";

                // Departments and companies are copied into _dsGroups because a DataRelation needs
                // both of its tables in one DataSet, and a DataTable can belong to only one
                // DataSet. The company copy is made after its placeholder row was added, so it
                // includes that row.
                DataTable _dtd = _dsDeparments.Tables[0].Copy();
                _dtd.TableName = "Deparments";
                _dtd.Rows.InsertAt(_dtd.NewRow(), 0);
                _dtd.Rows[0]["DepartmentName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";
                _dsGroups.Tables.Add(_dtd);

                _dtd = _dsCompanies.Tables[0].Copy();
                _dtd.TableName = "Companys";
                _dsGroups.Tables.Add(_dtd);

                // Turned off before the relations are added, so the existing rows don't have to
                // satisfy the key constraints the relations create.
                _dsGroups.EnforceConstraints = false;
                _dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY", _dsGroups.Tables["Companys"].Columns["CompanyId"], _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);
                // The binding chain runs Companys → GroupsRTCOMPNY → GroupsRT. GroupsBS lists only
                // the groups whose CustomerCompanyId matches the current company, and DeparmentsBS
                // only the departments of the current group. For example, selecting the company
                // with CompanyId 5 leaves only groups with CustomerCompanyId 5.
                BindingSource CompaniesBS = new BindingSource(_dsGroups, "Companys");

                _dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT", _dsGroups.Tables["Groups"].Columns["CustomerGroupId"], _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);
                BindingSource GroupsBS = new BindingSource(CompaniesBS, "GroupsRTCOMPNY");
                BindingSource DeparmentsBS = new BindingSource(GroupsBS, "GroupsRT");

                cboCompanyId.DisplayMember = "CompanyName";
                cboCompanyId.ValueMember = "CompanyId";
                cboCompanyId.DataSource = CompaniesBS;

                cboGroupId.DisplayMember = "GroupName";
                cboGroupId.ValueMember = "CustomerGroupId";
                cboGroupId.DataSource = GroupsBS;

                cboDepartmentId.DisplayMember = "DepartmentName";
                cboDepartmentId.ValueMember = "CustomerDepartmentId";
                cboDepartmentId.DataSource = DeparmentsBS;

                // After binding, the group and department combos are set to show the placeholder
                // label.
                cboGroupId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                cboDepartmentId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";
            }
            catch
            { }

            // The default range runs from today at 00:00:00 to today at 23:59:59; the default work
            // hours are 08:30 to 18:00.
            dtStartTime.Value = DateTime.Now.Date;
            dtEndTime.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            dtJobTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 8, 30, 0, 0);
            dtJobOutTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 18, 0, 0, 0);

            dxFindBar.Enabled = true;
        }
        public override void OpenRecord()
        {
            base.OpenRecord();
        }
        /// <summary>
        /// The record-editing hooks below do nothing beyond the base call, where there is one.
        /// </summary>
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
                // The single data source is named after the table the service returns; the name
                // must match the dataset the RDLC definition expects.
                rptView.LocalReport.DataSources.Clear();
                rptView.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("CUSTOMER_TRANSACTION_EARYL_LATE_LETS"));

                // The end date's time part is ignored and replaced with 23:59:59. From the two
                // work-hour pickers only TimeOfDay is sent, so their date parts don't matter.
                _ds = _srvcReportManagement.GET_CUSTOMER_TRANSACTION_LETS(dtStartTime.Value.Date, dtEndTime.Value.Date.Add(new TimeSpan(23, 59, 59)),
                    dtJobTime.Value.TimeOfDay, dtJobOutTime.Value.TimeOfDay, _CompanyId, _GroupId, _DeparmentId);
                _ds.Tables[0].TableName = "CUSTOMER_TRANSACTION_EARYL_LATE_LETS";
                // The report is bound to the filtered DefaultView, not the table, so only rows
                // where both IsLate and IsComming equal 1 reach it.
                _ds.Tables[0].DefaultView.RowFilter = "IsLate=1 and IsComming=1";

                rptView.LocalReport.DataSources[0].Value = _ds.Tables[0].DefaultView;
                // Invoke runs RefreshReport on the thread that owns the viewer.
                rptView.Invoke(new EventHandler(RefreshReport));
            }
            catch (Exception ex)
            {
                // The error path restores the cursor, button and wait message before aborting the
                // current thread.
                Invoke(new EventHandler(EnableReport));
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }
        /// <summary>
        /// Every parameter the report definition declares gets a value. argCaption receives the
        /// module name, and every other parameter receives localized text looked up by the
        /// assembly's module name, the embedded report resource and the parameter name.
        /// </summary>
        private void RefreshReport(object sender, EventArgs e)
        {
            ReportParameterInfoCollection reportParameterInfoCollection = rptView.LocalReport.GetParameters();
            List<ReportParameter> ReportParameterList = new List<ReportParameter>();
            ReportParameter ReportParameterItem = null;

            foreach (ReportParameterInfo item in reportParameterInfoCollection)
            {
                ReportParameterItem = null;
                if (item.Name == "argCaption")
                {
                    ReportParameterItem = new ReportParameter(item.Name, ModuleInfo.ModuleName);
                }
                else
                {
                    ReportParameterItem = new ReportParameter(item.Name, GetControlText(Language, this.GetType().Assembly.ManifestModule.Name, rptView.LocalReport.ReportEmbeddedResource, item.Name, Security.Language));
                }
                ReportParameterList.Add(ReportParameterItem);
            }
            rptView.LocalReport.SetParameters(ReportParameterList);
            rptView.RefreshReport();
        }
        public override void StartLoadRecord()
        {
            // This replaces the resource set in the designer, and it must be set before LoadRecord
            // reads the report's parameters.
            rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListOfMounLateComming.AccessTransationListOfMounLateComming.rdlc";
            _CompanyId = cboCompanyId.SelectedValue == null ? "" : cboCompanyId.SelectedValue.ToString();
            _DeparmentId = cboDepartmentId.SelectedValue == null ? "" : cboDepartmentId.SelectedValue.ToString();
            _GroupId = cboGroupId.SelectedValue == null ? "" : cboGroupId.SelectedValue.ToString();

            // This check runs before the UI is locked, so on failure the button stays enabled. The
            // defaults pass it because the end date carries 23:59:59.
            if (dtStartTime.Value > dtEndTime.Value)
            {
                MessageBox.Show("Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz!", "UYARI");
                return;
            }

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            WaitingControlVisible(rptView, true);
            btnFind.Enabled = false;
            base.StartLoadRecord();
        }
        protected override void FinishLoadRecord()
        {
            this.Cursor = Cursors.Default;
            btnFind.Enabled = true;
        }
        /// <summary>
        /// Depth-first search through the viewer's child controls for its internal wait-message
        /// control, matched by full type name. The return leaves only the current level, so the
        /// search goes on among the parent's remaining children.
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
                    return;
                }
                WaitingControlVisible(item, visible);
            }
        }
        /// <summary>
        /// Used only on LoadRecord's error path, through Invoke, to undo what StartLoadRecord
        /// changed.
        /// </summary>
        private void EnableReport(object o, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            btnFind.Enabled = true;
            WaitingControlVisible(rptView, false);
        }
        /// <summary>
        /// The navigation hooks move DataManager.Position directly.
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
            DataManager.Position = 0;
            base.StartPreviousRecord();
        }
        public override void StartLastRecord()
        {
            DataManager.Position = DataManager.Count;
        }
        /// <summary>
        /// The filter button only shows or hides the criteria bar.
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
        #endregion Override Method
        private void btnFind_Click(object sender, EventArgs e)
        {
            // Clearing _ds means a text export after a failed load hits a null reference, which
            // the catch in dxExplorerBar1_SelectedChange reports in a message box.
            _ds = null;
            StartLoadRecord();
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Item keys pick the action: 1002 prints, 1004 and 1005 export the rendered report as XLS
        /// or PDF, and 1006 writes a text file. A cancelled dialog leaves FileName empty, so
        /// nothing is saved.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            try
            {
                switch (_item.Key)
                {
                    case "1002":
                        rptView.PrintDialog();
                        break;
                    case "1004":
                        sfd.Filter = "Excel File |*.xls";
                        sfd.ShowDialog();
                        if (sfd.FileName != "")
                        {
                            Global.SaveReport(rptView.LocalReport, sfd.FileName, ReportType.XLS);
                        }
                        break;
                    case "1005":
                        sfd.Filter = "PDF File |*.pdf";
                        sfd.ShowDialog();
                        if (sfd.FileName != "")
                        {
                            Global.SaveReport(rptView.LocalReport, sfd.FileName, ReportType.PDF);
                        }
                        break;
                    case "1006":
                        sfd.Filter = "Txt File |*.txt";
                        sfd.ShowDialog();
                        if (sfd.FileName != "")
                        {
                            // This reads _ds.Tables[0].Rows, which ignores the DefaultView filter,
                            // so the text file holds every row the service returned, not just late
                            // arrivals.
                            SaveTxtFile(sfd.FileName, _ds.Tables[0]);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Each row becomes "hexId,ddMMyyHHmmss,card,direction-1", with IdentityNumber in uppercase
        /// hex padded to two digits. For example, IdentityNumber 10, CardNumber 1234 and Direction
        /// 2 give "0A,&lt;12 digits&gt;,1234,1". A null table creates no file.
        /// </summary>
        private void SaveTxtFile(string filename, DataTable _dt)
        {
            FileStream fs = null;
            StreamWriter sw = null;
            try
            {
                if (_dt != null)
                {
                    fs = File.Open(filename, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                    sw = new StreamWriter(fs);
                    string rowStr;
                    foreach (DataRow dr in _dt.Rows)
                    {
                        rowStr = string.Format("{0:X}", Convert.ToInt32(dr["IdentityNumber"])).PadLeft(2, '0') + "," + Convert.ToDateTime(dr["CreatedDate"].ToString()).ToString("ddMMyyHHmmss") + "," +
                            dr["CardNumber"].ToString() + "," + (Convert.ToInt16(dr["Direction"]) - 1).ToString();

                        sw.WriteLine(rowStr);
                    }
                    sw.Flush();
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                // The writer is flushed and closed on error too, so whatever rows were already
                // written stay in the file.
                if (sw != null)
                {
                    sw.Flush(); sw.Close();
                }
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// After a render with no error, the viewer switches to print layout at a fixed 100% zoom.
        /// </summary>
        private void rptView_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            if (e.Exception != null) return;
            rptView.Refresh();
            rptView.SetDisplayMode(DisplayMode.PrintLayout);
            rptView.ZoomPercent = 100;
            rptView.ZoomMode = ZoomMode.Percent;
        }
    }
}
