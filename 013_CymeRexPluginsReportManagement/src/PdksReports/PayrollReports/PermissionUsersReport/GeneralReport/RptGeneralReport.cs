/*
 * Shows a leave-usage report for a chosen date range, filtered by current or deleted personnel,
 * personnel number, name prefix, company, group and department. The constructor points the web
 * service proxies at base.Settings.URL and fills their security headers. Initialize fetches the
 * company, group and department lists, and FinishInitialize links them into cascading combo boxes
 * before enabling the criteria bar. A search runs btnFind_Click, then StartLoadRecord, which
 * copies the criteria into fields and checks the dates; LoadRecord reads those fields, queries the
 * PDKS service, filters the result with a DataView RowFilter and hands it to the ReportViewer. The
 * right-hand explorer bar prints the rendered report or exports it to Excel or PDF.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.Xml.Linq;
using ApplicationManager.Controls;
using ApplicationManager.Attribute;
using ApplicationManager.Controls.UIControl;

namespace CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.PermissionUsersReport.GeneralReport
{
    [Plugin("E006E36A-94CB-4a20-9095-AB07878A7189", "Genel Bazda İzin Kullananlar Raporu", "Genel Bazda İzin Kullananlar Raporu", true, 0)]
    public partial class RptGeneralReport : DXContainerControl
    {
        /// <summary>
        /// Each service proxy has its own SecurityHeader instance; the constructor fills the
        /// headers and assigns them as SecurityHeaderValue before any service call is made.
        /// </summary>
        srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();

        srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();

        srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();

        srvcPdksManagement.PdksManagement _srvPdksManagement = new srvcPdksManagement.PdksManagement();
        srvcPdksManagement.SecurityHeader _PdksSecurityHeader = new srvcPdksManagement.SecurityHeader();

        SortedList<string, TreeNode> _accessPoints = new SortedList<string, TreeNode>();

        /// <summary>
        /// Result of the last report query; LoadRecord replaces it and btnFind_Click clears it
        /// before each new search.
        /// </summary>
        DataSet _ds;
        DataSet _dsCompanies;
        /// <summary>
        /// After FinishInitialize this dataset also holds the Deparments and Companys copies and
        /// the two relations that drive the cascading combo boxes.
        /// </summary>
        DataSet _dsGroups;
        DataSet _dsDeparments;
        DataSet _dsPayRolls;

        private string _PermissionNumbers;

        /// <summary>
        /// Copies of the criteria controls taken in StartLoadRecord; LoadRecord builds its filter
        /// from these fields, not from the controls themselves.
        /// </summary>
        private string _NameLastName;
        private string _CustomerCode;
        private string _CompanyName;
        private string _DepartmentName;
        private string _GroupName;

        /// <summary>
        /// An empty string means no filter on that level; StartLoadRecord turns a null or DBNull
        /// SelectedValue into "".
        /// </summary>
        string _CompanyId;
        string _DeparmentId;
        string _GroupId;
        /// <summary>
        /// Written into the filter as Deleted=0 or Deleted=1 via Convert.ToInt16.
        /// </summary>
        bool IsDeleted = false;

        int m_FilterType = 0;


        public RptGeneralReport()
        {
            InitializeComponent();
            try
            {
                // Each URL is the base address plus the proxy's class name plus ".asmx", so the
                // report proxy calls "ReportManagement.asmx" under base.Settings.URL.
                _srvcReportManagement.Url = base.Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";
                // The chained assignment gives the customer and report headers the same database
                // name and user id.
                _CUSSecurity.DataBase = _CSSecurityHeader.DataBase = base.Security.DataBaseName;
                _CUSSecurity.UserId = _CSSecurityHeader.UserId = base.Security.UserId;
                _srvcReportManagement.SecurityHeaderValue = _CSSecurityHeader;

                _srvcCustomerManagement.Url = base.Settings.URL + _srvcCustomerManagement.GetType().Name + ".asmx";
                _srvcCustomerManagement.SecurityHeaderValue = _CUSSecurity;

                _srvAccessManager.Url = base.Settings.URL + _srvAccessManager.GetType().Name + ".asmx";
                _ACSecurityHeader.DataBase = base.Security.DataBaseName;
                _ACSecurityHeader.UserId = base.Security.UserId;
                _srvAccessManager.SecurityHeaderValue = _ACSecurityHeader;

                _PdksSecurityHeader.DataBase = base.Security.DataBaseName;
                _PdksSecurityHeader.UserId = base.Security.UserId;
                _srvPdksManagement.SecurityHeaderValue = _PdksSecurityHeader;

                // The criteria bar stays disabled until FinishInitialize has bound the combo
                // boxes; any exception in this block is swallowed, leaving the proxies only partly
                // configured.
                dxFindBar.Enabled = false;
                // Only the start date gets a default (today); the end date keeps the picker's own
                // initial value.
                dxFindBar.Image = null; dtStartTime.Value = DateTime.Now.Date;
                dxFindBar.Visible = true;
                rptView.ForeColor = Color.Black;
            }
            catch { }
        }

        public override void UpdateLanguage(EMLanguage m_language)
        {

        }

        public override void StartInitialize()
        {
            // Shows the toolbar's Find button and hides New, then applies the settings before the
            // base start-up runs.
            base.Toolbarsettings.FindButton = true;
            base.Toolbarsettings.NewButton = false;
            base.Toolbarsettings.SetToolBarSetting();
            base.StartInitialize();
        }

        /// <summary>
        /// İnitialize process for personal designer controls...
        /// </summary>
        public override void Initialize()
        {
            try
            {
                // Joining the current thread to itself cannot finish, so this simply blocks for
                // the 500 ms timeout.
                System.Threading.Thread.CurrentThread.Join(500);              

                // These lookup tables stay unchanged here; FinishInitialize adds the placeholder
                // rows and relations later.
                _dsCompanies = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);
                _dsGroups = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);
                _dsDeparments = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);
                _dsPayRolls = _srvPdksManagement.GET_SP_GET_PDKS_PAYROOL();

                
                base.Initialize();
            }
            catch (Exception exc)
            {
                // On failure the message is shown and the current thread is aborted, so
                // base.Initialize is never reached.
                base.ErrorMessage(exc.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        protected override void FinishInitialize()
        {
            try
            {
                // A new row at index 0 serves as the "none selected" entry: its display column
                // holds the localized text in angle brackets and its id columns stay DBNull.
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1000", base.Security.Language) + ">";

                _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
                _dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1001", base.Security.Language) + ">";
                // The relations and BindingSources below look tables up by these names, so the
                // names must match exactly.
                _dsGroups.Tables[0].TableName = "Groups";

                // The departments table is copied because a DataTable can belong to only one
                // DataSet and must sit in _dsGroups for the relations to work.
                DataTable dt = _dsDeparments.Tables[0].Copy();
                dt.TableName = "Deparments";
                dt.Rows.InsertAt(dt.NewRow(), 0);
                dt.Rows[0]["DepartmentName"] = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1002", base.Security.Language) + ">";

                _dsGroups.Tables.Add(dt);

                // The copy is taken after the placeholder row was inserted, so the company combo
                // shows the placeholder too.
                DataTable dt3 = _dsCompanies.Tables[0].Copy();
                dt3.TableName = "Companys";            
    
                _dsGroups.Tables.Add(dt3);          

                // Checks are turned off before the relations are created, so existing rows are not
                // validated against the keys the relations imply.
                _dsGroups.EnforceConstraints = false;

                // Links Companys.CompanyId to Groups.CustomerCompanyId; the group BindingSource
                // uses this relation name as its DataMember.
                _dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY",
                    _dsGroups.Tables["Companys"].Columns["CompanyId"],
                    _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);

                BindingSource MstCOMPNY =
                    new BindingSource(_dsGroups, "Companys");

                // Links Groups.CustomerGroupId to Deparments.CustomerGroupId for the department
                // BindingSource.
                _dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT",
                        _dsGroups.Tables["Groups"].Columns["CustomerGroupId"],
                        _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);

                // Chained sources: choosing a company moves MstCOMPNY's position, and cboGroupId
                // then lists only groups whose CustomerCompanyId equals that company's CompanyId;
                // departments follow the current group the same way.
                BindingSource MstEnterprises =
                    new BindingSource(MstCOMPNY, "GroupsRTCOMPNY");

                BindingSource MstDeptartmants =
                    new BindingSource(MstEnterprises, "GroupsRT");


                cboCompanyId.DisplayMember = "CompanyName";
                cboCompanyId.ValueMember = "CompanyId";
                cboCompanyId.DataSource = MstCOMPNY;

                cboGroupId.DisplayMember = "GroupName";
                cboGroupId.ValueMember = "CustomerGroupId";
                cboGroupId.DataSource = MstEnterprises;

                cboDepartmentId.DisplayMember = "DepartmentName";
                cboDepartmentId.ValueMember = "CustomerDepartmentId";
                cboDepartmentId.DataSource = MstDeptartmants;

                // The Groups and Deparments placeholder rows have a DBNull parent key, so they
                // never appear in the related child lists; setting Text shows the placeholder
                // wording anyway.
                cboGroupId.Text = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1001", base.Security.Language) + ">";
                cboDepartmentId.Text = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1002", base.Security.Language) + ">";
            }
            catch { }
            // Runs even when binding failed, so the criteria bar is enabled whatever happened
            // above.
            dxFindBar.Enabled = true;
        }

        /// <summary>
        /// Data open start process...
        /// </summary>
        public override void OpenRecord()
        {
            base.OpenRecord();
        }

        /// <summary>
        /// Data openning begin process
        /// </summary>
        public override void StartOpenRecord()
        {

        }

        /// <summary>
        /// New data start process...
        /// </summary>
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

        /// <summary>
        /// Deleteing start process for personal...
        /// </summary>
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

        /// <summary>
        /// Table and grids loading start proccess...
        /// </summary>
        public override void LoadRecord()
        {
            try
            {
                // The single data source is named "dsPdksReports", which must match the dataset
                // name in the embedded RDLC report.
                rptView.LocalReport.DataSources.Clear();
                rptView.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("dsPdksReports"));
                // Only the date parts of the pickers are sent, so the time of day on either picker
                // has no effect.
                _ds = _srvPdksManagement.SP_RPT_GET_PDKS_CUSTOMER_LETTIMES(dtStartTime.Value.Date, dtEndTime.Value.Date);
                _ds.Tables[0].TableName = "CUSTOMER_LETTIMES";

                // Every clause ends in " AND " and the trailing one is cut at the end; with
                // IsDeleted false, company 7 and code A'1 the result is Deleted=0 AND
                // CustomerCompanyId='7' AND (CustomerCode like 'A''1%').
                string _rowFilter = "Deleted=" + Convert.ToInt16(IsDeleted).ToString() + " AND ";
                

                if (_CompanyId != "")
                {
                    _rowFilter += "CustomerCompanyId='" + EscapeFilterValue(_CompanyId) + "' AND ";
                }

                if (_GroupId != "")
                {
                    _rowFilter += "CustomerGroupId='" + EscapeFilterValue(_GroupId) + "' AND ";
                }

                if (_DeparmentId != "")
                {
                    _rowFilter += "CustomerDepartmentId='" + EscapeFilterValue(_DeparmentId) + "' AND ";
                }

                if (_DeparmentId != "")
                {
                    _rowFilter += "CustomerDepartmentId='" + EscapeFilterValue(_DeparmentId) + "' AND ";
                }

                if (_CustomerCode != "")
                {
                    // The appended % makes this a prefix match on the escaped text.
                    _rowFilter += "(CustomerCode like '" + EscapeLikeValue(_CustomerCode) + "%') AND ";
                }

                if (_NameLastName != "")
                {
                    _rowFilter += "(NameLastName like '" + EscapeLikeValue(_NameLastName) + "%') AND ";
                }
              
                if (_rowFilter != "")
                {
                    // Removes the last four characters, the "AND " of the final clause, leaving a
                    // harmless trailing space.
                    _rowFilter = _rowFilter.Substring(0, _rowFilter.Length - 4);
                }

                _ds.Tables[0].DefaultView.RowFilter = _rowFilter;
           
                // Binding the DefaultView rather than the table means the report shows only rows
                // that pass the RowFilter.
                rptView.LocalReport.DataSources[0].Value = _ds.Tables[0].DefaultView;
                // The refresh goes through Invoke on the viewer so it runs on the viewer's thread.
                rptView.Invoke(new EventHandler(RefreshReport), new object[2] { null, null });
            }
            catch (Exception exc)
            {
                // On failure the cursor, Find button and wait message are reset through Invoke,
                // the error is shown, and the current thread is aborted.
                base.Invoke(new EventHandler(EnableReport), new object[2] { null, null });
                base.ErrorMessage(exc.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        /// <summary>
        /// Doubles single quotes so the value fits inside a quoted literal of a DataColumn
        /// expression, e.g. O'Neil becomes O''Neil; null becomes "".
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Wraps the LIKE wildcards *, % and the brackets in [ ] so they match literally, and
        /// doubles quotes; for example 50%'x becomes 50[%]''x, and the caller then adds the
        /// trailing %.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            if (value == null)
                return "";

            StringBuilder _sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    _sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    _sb.Append("''");
                else
                    _sb.Append(c);
            }
            return _sb.ToString();
        }

        /// <summary>
        /// Has the EventHandler signature so LoadRecord can pass it to Invoke.
        /// </summary>
        private void RefreshReport(object sender, EventArgs e)
        {
            rptView.RefreshReport();
        }

        /// <summary>
        /// Table and grids loading start proccess...
        /// </summary>
        public override void StartLoadRecord()
        {
            // Snapshots every criterion before loading so LoadRecord sees one consistent set of
            // values.
            _NameLastName = txtFNameLastName.Text;
            _CustomerCode = txtFCustomerCode.Text;
            IsDeleted = mrDeletedPersonal.Checked;
         

            // Choosing a placeholder row yields DBNull, whose ToString is "", so that level is not
            // filtered.
            _CompanyId = cboCompanyId.SelectedValue == null ? "" : cboCompanyId.SelectedValue.ToString();
            _DeparmentId = cboDepartmentId.SelectedValue == null ? "" : cboDepartmentId.SelectedValue.ToString();
            _GroupId = cboGroupId.SelectedValue == null ? "" : cboGroupId.SelectedValue.ToString();

            DateTime _serverDate = dtStartTime.Value;
            // Dates are compared without time; if the start is after the end a warning is shown
            // and the method returns before the wait state is set or base.StartLoadRecord runs.
            if (_serverDate.Date > dtEndTime.Value.Date)
            {
                MessageBox.Show("Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz!", "UYARI");
                return;
            }             

            // Shows the busy state and disables Find so no second search starts; FinishLoadRecord
            // or, on error, EnableReport turns it back.
            this.Cursor = Cursors.WaitCursor;
            WaitingControlVisible(rptView, true);
            btnFind.Enabled = false;

            base.StartLoadRecord();
        }

        /// <summary>
        /// Walks the control tree depth first looking for the viewer's WaitMessage control by its
        /// type name string; the return stops only the level where it was found, and callers keep
        /// scanning their remaining children.
        /// </summary>
        private void WaitingControlVisible(Control mControl, bool visible)
        {
            foreach (Control c in mControl.Controls)
            {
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
                    return;
                }
                WaitingControlVisible(c, visible);
            }
        }

        /// <summary>
        /// Error-path reset with the EventHandler signature so it can be called through Invoke.
        /// </summary>
        private void EnableReport(object o, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            btnFind.Enabled = true;
            WaitingControlVisible(rptView, false);
        }

        protected override void FinishLoadRecord()
        {
            this.Cursor = Cursors.Default;
            btnFind.Enabled = true;
        }

        /// <summary>
        /// Line navigations...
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
        /// Filter start proccess...
        /// </summary>
        public override void StartFilterRecord()
        {
            // Each call flips the criteria bar between shown and hidden.
            dxFindBar.Visible = !dxFindBar.Visible;
        }

        public override void FilterRecord()
        {

        }

        protected override void FinishFilterRecord()
        {
            base.FinishFilterRecord();
        }

        /// <summary>
        /// Control event procedures...
        /// </summary>
        public override void RefreshState()
        {

        }

        protected override void SetActiveRecord(object data)
        {

        }

        private void btnFind_Click(object sender, EventArgs e)
        {   
            // Clears the previous search state before loading again.
            _PermissionNumbers = "";
            _ds = null;
            StartLoadRecord();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {

        }

        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
            System.Windows.Forms.SaveFileDialog _dlg = new SaveFileDialog();
            try
            {
                // Keys match the items set in the designer: 1002 prints, 1004 saves as Excel, 1005
                // saves as PDF; 1006 to 1008 do nothing.
                switch (_item.Key)
                {
                    case "1006":
                    case "1007":
                    case "1008":                        

                        break;
                    case "1002":
                        rptView.PrintDialog();
                        break;
                    case "1004":
                        _dlg.Filter = "Excel File |*.xls";
                        _dlg.ShowDialog();
                        // FileName stays empty when the dialog is cancelled, so nothing is saved
                        // then.
                        if (_dlg.FileName != "")
                            Global.SaveReport(rptView.LocalReport, _dlg.FileName, ReportType.Excel);
                        break;
                    case "1005":
                        _dlg.Filter = "PDF File |*.pdf";
                        _dlg.ShowDialog();
                        if(_dlg.FileName != "")
                            Global.SaveReport(rptView.LocalReport, _dlg.FileName, ReportType.Pdf);                        
                        break;
                }
            }
            catch (Exception _exp)
            {
                // Any error from printing or saving is shown in a message box rather than
                // rethrown.
                MessageBox.Show(_exp.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes one comma-separated line per row; nothing is written and no file is created when
        /// the table is null, and an existing file is overwritten.
        /// </summary>
        private void SaveTxtFile(string filename, DataTable _dt)
        {
            System.IO.FileStream _file = null;
            System.IO.StreamWriter _sw = null;

            try
            {
                if (_dt != null)
                {
                    _file = System.IO.File.Open(filename, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);

                    _sw = new System.IO.StreamWriter(_file);                    

                    foreach (DataRow dr in _dt.Rows)
                    {
                        // IdentityNumber is written in hex padded to at least two digits (5 gives
                        // 05, 255 gives FF), the date as ddMMyyHHmmss, then the card number and
                        // Direction minus one (1 gives 0).
                        string _CardNumber =
                            string.Format("{0:X}", Convert.ToInt32(dr["IdentityNumber"])).PadLeft(2, '0') +
                            "," + Convert.ToDateTime(dr["CreatedDate"].ToString()).ToString("ddMMyyHHmmss") +
                            "," + dr["CardNumber"].ToString() +
                            "," + (Convert.ToInt16(dr["Direction"]) - 1).ToString();

                        _sw.WriteLine(_CardNumber);
                    }

                    _sw.Flush();
                    _sw.Close();

                }

            }
            catch (Exception ex)
            {
                // On error the writer, if created, is flushed and closed before the message is
                // shown.
                if (_sw != null)
                {
                    _sw.Flush();
                    _sw.Close();
                }
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void rptView_RenderingComplete(object sender, Microsoft.Reporting.WinForms.RenderingCompleteEventArgs e)
        {
            // Nothing is adjusted when rendering failed.
            if (e.Exception != null)
                return;         

            rptView.Refresh();
            // After each successful render the viewer switches to print layout and fits the page
            // to the viewer's width.
            rptView.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            rptView.ZoomPercent = 100;
            rptView.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;

            
        }
    }
}
