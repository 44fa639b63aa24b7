/*
 * Builds the early-leavers report for a date range and optional person, company, group, department
 * and shift filters, and shows it in a ReportViewer that can be printed or saved as Excel or PDF.
 * The constructor points the web-service proxies at Settings.URL and attaches the current user's
 * security headers. Initialize fetches the lookup lists, and FinishInitialize adds placeholder
 * rows, links company, group and department into cascading combos, and enables the criteria bar. A
 * search runs btnFind_Click, then StartLoadRecord, which copies the control values into fields,
 * and later LoadRecord, which queries, filters and refreshes the viewer. FinishLoadRecord, or
 * EnableReport on failure, restores the cursor and the Find button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ApplicationManager.Attribute;
using ApplicationManager.Controls;

using System.IO;
using Microsoft.Reporting.WinForms;

namespace CymeRex.Plugins.ReportManagement.PdksReports.AccessControlReports.EarlyGoingReport.GeneralReport
{
    [Plugin("28332F01-9DB3-4418-BE10-14755FF7746F", "Genel Bazda Erken Çıkanlar Raporu", "Genel Bazda Erken Çıkanlar Raporu", true, 0)]
    public partial class RptGeneralReport : ApplicationManager.Controls.DXContainerControl
    {
        /// <summary>
        /// Each service proxy is paired with a SecurityHeader; the constructor copies the database
        /// name and user id into every header and assigns it to its proxy.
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
        /// Holds the latest query result; its first table's DefaultView is what the report shows.
        /// </summary>
        DataSet _ds;

        /// <summary>
        /// Lookup lists loaded in Initialize; FinishInitialize later adds copies of the departments
        /// and companies tables into _dsGroups so the relations can join them.
        /// </summary>
        DataSet _dsCompanies;
        DataSet _dsGroups;
        DataSet _dsDeparments;
        DataSet _dsTasks;
        DataSet _dsPayRolls;
        DataSet _dsJobRotations;

        /// <summary>
        /// Shift id chosen in StartLoadRecord; an empty string means no shift condition is added to
        /// the row filter.
        /// </summary>
        string _JobRotationId;
        string _PermissionNumbers;

        /// <summary>
        /// Snapshot of the criteria taken in StartLoadRecord, so LoadRecord reads these fields
        /// rather than the controls.
        /// </summary>
        string _NameLastName;
        string _CustomerCode;
        string _CompanyName;
        string _DepartmentName;
        string _GroupName;


        string _CompanyId;
        string _DeparmentId;
        string _GroupId;

        string _TaskId;


        bool IsDeleted;
        int m_FilterType = 0;

        public RptGeneralReport()
        {
            InitializeComponent();


            try
            {
                // The endpoint is Settings.URL plus the proxy's class name plus ".asmx", so a
                // ReportManagement proxy calls ReportManagement.asmx under that base.
                _srvcReportManagement.Url = Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";
                // Chained assignments give the customer and report headers the same database and
                // user.
                _CUSSecurity.DataBase = _CSSecurityHeader.DataBase = Security.DataBaseName;
                _CUSSecurity.UserId = _CSSecurityHeader.UserId = Security.UserId;
                _srvcReportManagement.SecurityHeaderValue = _CSSecurityHeader;

                _srvcCustomerManagement.Url = Settings.URL + _srvcCustomerManagement.GetType().Name + ".asmx";
                _srvcCustomerManagement.SecurityHeaderValue = _CUSSecurity;

          
                _srvAccessManager.Url = Settings.URL + _srvAccessManager.GetType().Name + ".asmx";
                _ACSecurityHeader.DataBase = Security.DataBaseName;
                _ACSecurityHeader.UserId = Security.UserId;
                _srvAccessManager.SecurityHeaderValue = _ACSecurityHeader;

                _PdksSecurityHeader.DataBase = Security.DataBaseName;
                _PdksSecurityHeader.UserId = Security.UserId;
                _srvPdksManagement.SecurityHeaderValue = _PdksSecurityHeader;

                // The criteria bar stays disabled until FinishInitialize has bound the combos.
                dxFindBar.Enabled = (false);
                dxFindBar.Image = (null);
                // Start date defaults to today at midnight.
                dtStartTime.Value = System.DateTime.Now.Date;
                dxFindBar.Visible = (true);
                rptView.ForeColor = Color.Black;
            }
            catch
            {
            }
           
        }

        #region ContainerControl Members

        public override void UpdateLanguage(EMLanguage m_language)
        {
        }

        /// <summary>
        /// Shows the toolbar's Find button, hides New, and applies the settings before the base
        /// start-up runs.
        /// </summary>
        public override void StartInitialize()
        {
            base.Toolbarsettings.FindButton = true;
            base.Toolbarsettings.NewButton = (false);
            base.Toolbarsettings.SetToolBarSetting();
            base.StartInitialize();
        }

        public override void Initialize()
        {
            try
            {
                // A thread cannot finish joining itself, so this call only blocks for up to 500 ms
                // before the service calls.
                System.Threading.Thread.CurrentThread.Join(500);

                _dsCompanies = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);
                _dsGroups = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);
                _dsDeparments = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);
                _dsTasks = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_TASKS(null, null, null, null, 1);

                _dsPayRolls = _srvPdksManagement.GET_SP_GET_PDKS_PAYROOL();

                // All shifts are fetched with every filter argument null; FinishInitialize adds an
                // all-shifts row at the top.
                _dsJobRotations = _srvPdksManagement.GET_SP_GET_PDKS_TICKINGOFF_DAILY(null, null, null, null, null);

                base.Initialize();
            }
            catch (Exception ex)
            {
                // On any service failure the message is shown and the current thread is aborted,
                // so base.Initialize is not reached.
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        protected override void FinishInitialize()
        {
            try
            {
                // A placeholder row with localized "<...>" text goes at index 0; its id column
                // stays null.
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1000", Security.Language) + ">";

                _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
                _dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                _dsGroups.Tables[0].TableName = "Groups";

                // The departments table is copied because a DataTable can belong to only one
                // DataSet; the copy, not _dsDeparments, gets the placeholder row.
                DataTable dtDeparments = _dsDeparments.Tables[0].Copy();
                dtDeparments.TableName = "Deparments";
                dtDeparments.Rows.InsertAt(dtDeparments.NewRow(), 0);

                dtDeparments.Rows[0]["DepartmentName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";


                _dsGroups.Tables.Add(dtDeparments);

                // Copied after the placeholder insert, so the Companys table also begins with the
                // placeholder row.
                DataTable dtCompanys = _dsCompanies.Tables[0].Copy();
                dtCompanys.TableName = "Companys";
                _dsGroups.Tables.Add(dtCompanys);

                // Constraint checking is switched off for this DataSet before the relations are
                // added, so rows whose keys don't line up across the joined tables are not
                // rejected.
                _dsGroups.EnforceConstraints = false;

                // Links Companys.CompanyId to Groups.CustomerCompanyId; the name is used below as
                // the group BindingSource's DataMember.
                _dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY", _dsGroups.Tables["Companys"].Columns["CompanyId"],
                    _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);

                // BindingSources are chained. _Group follows the current company through
                // GroupsRTCOMPNY, and _Department follows the current group through GroupsRT, so
                // picking a company narrows the groups and picking a group narrows the
                // departments.
                BindingSource _Companys = new BindingSource(_dsGroups, "Companys");

                _dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT", _dsGroups.Tables["Groups"].Columns["CustomerGroupId"],
                    _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);

                BindingSource _Group = new BindingSource(_Companys, "GroupsRTCOMPNY");

                BindingSource _Department = new BindingSource(_Group, "GroupsRT");

                cboCompanyId.DisplayMember = "CompanyName";
                cboCompanyId.ValueMember = "CompanyId";
                cboCompanyId.DataSource = _Companys;

                cboGroupId.DisplayMember = "GroupName";
                cboGroupId.ValueMember = "CustomerGroupId";
                cboGroupId.DataSource = _Group;

                cboDepartmentId.DisplayMember = "DepartmentName";
                cboDepartmentId.ValueMember = "CustomerDepartmentId";
                cboDepartmentId.DataSource = _Department;

                // Setting Text after binding makes both child combos start on the placeholder
                // caption.
                cboGroupId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                cboDepartmentId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";

                // The all-shifts row has a null DailyTickingoffId, so choosing it gives an empty
                // _JobRotationId and no shift filter.
                DataRow dr= _dsJobRotations.Tables[0].NewRow();
                dr["DailyTickingoffName"] = "<Tüm Vardiyalar>";
                _dsJobRotations.Tables[0].Rows.InsertAt(dr, 0);

                cboJobRotations.DisplayMember = "DailyTickingoffName";
                cboJobRotations.ValueMember = "DailyTickingoffId";
                cboJobRotations.DataSource = _dsJobRotations.Tables[0];
            }
            catch
            {

            }

            // Runs outside the try, so the criteria bar is enabled even if binding failed.
            dxFindBar.Enabled = (true);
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

        #region Report
        public override void LoadRecord()
        {
            try
            {
                // The ReportDataSource name must match the dataset name used by the embedded rdlc
                // report. Its value is set further down.
                rptView.LocalReport.DataSources.Clear();
                rptView.LocalReport.DataSources.Add(new ReportDataSource("dsPdksReports"));


                // Both dates are cut to midnight before the query.
                _ds = _srvPdksManagement.SP_RPT_GET_PDKS_REPORT(dtStartTime.Value.Date, dtEndTime.Value.Date, _CustomerCode, _NameLastName, _CompanyId, _GroupId, _DeparmentId, IsDeleted);


                _ds.Tables[0].TableName = "V_PDKS_TRANSACTION_LIST";

                // Each condition ends in " AND " and the last four characters are trimmed. With
                // shift id 5 the filter becomes "(Type=0 AND EarlyState=2) AND  JobRotationId='5'
                // ". With no shift it becomes "(Type=0 AND EarlyState=2) ".
                String filter = "(Type=0 AND EarlyState=2) AND ";

                if (_JobRotationId != "")
                {
                    filter = filter + " JobRotationId='" + _JobRotationId + "' AND ";
                }

                // The filter always has the base condition, so this trim always runs.
                if (filter != "")
                    filter = filter.Substring(0, filter.Length - 4);

                _ds.Tables[0].DefaultView.RowFilter = filter;

               
                // Binding the DefaultView, not the table, makes the report show only rows that
                // pass the RowFilter.
                rptView.LocalReport.DataSources[0].Value = _ds.Tables[0].DefaultView;
                // Invoke runs RefreshReport on the thread that owns rptView.
                rptView.Invoke(new EventHandler(RefreshReport), new object[] { null, null });
            }
            catch (Exception ex)
            {
                // Restores the cursor, Find button and wait message on the control's thread before
                // showing the error.
                Invoke(new EventHandler(EnableReport), new object[] { null, null });
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
          
        }
        /// <summary>
        /// Has the EventHandler signature so it can be passed to Invoke.
        /// </summary>
        void RefreshReport(System.Object sender, EventArgs e)
        {
            rptView.RefreshReport();
        }

        /// <summary>
        /// Reads the filter controls into fields before base.StartLoadRecord, since LoadRecord uses
        /// only those fields.
        /// </summary>
        public override void StartLoadRecord()
        {


            _NameLastName = txtFNameLastName.Text;
            _CustomerCode = txtFCustomerCode.Text;


            m_FilterType = 1;

            // Placeholder rows have a null id, so SelectedValue is DBNull and ToString gives "",
            // the same as no selection.
            _CompanyId = cboCompanyId.SelectedValue == null ? "" : cboCompanyId.SelectedValue.ToString();
            _DeparmentId = cboDepartmentId.SelectedValue == null ? "" : cboDepartmentId.SelectedValue.ToString();
            _GroupId = cboGroupId.SelectedValue == null ? "" : cboGroupId.SelectedValue.ToString();
            _JobRotationId = cboJobRotations.SelectedValue == null ? "" : cboJobRotations.SelectedValue.ToString();


            DateTime tdStartDate = (dtStartTime.Value);

            // Only dates are compared. A start of 10.05 14:00 and an end of 10.05 09:00 pass. On
            // failure it returns before the cursor or Find button is changed.
            if (tdStartDate.Date > dtEndTime.Value.Date)
            {
                MessageBox.Show("Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz!", "UYARI");
                return;
            }

            // Enters the waiting state; FinishLoadRecord or EnableReport undoes the cursor and
            // button changes.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            WaitingControlVisible(rptView, true);
            btnFind.Enabled = false;
            
       

            base.StartLoadRecord();

        }

        /// <summary>
        /// Searches rptView's control tree depth-first for a WaitMessage control, matching its full
        /// type name as a string, and shows it in front or hides it behind. The break ends only the
        /// current level, so enclosing loops keep scanning their remaining children.
        /// </summary>
        void WaitingControlVisible(Control mControl, Boolean visible)
        {
            foreach (Control cControl in mControl.Controls)
            {
                if (cControl.GetType().ToString() == "Microsoft.Reporting.WinForms.WaitMessage")
                {
                    cControl.Visible = visible;
                    if (visible)
                    {
                        cControl.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        cControl.BringToFront();
                    }
                    else
                    {
                        cControl.Cursor = System.Windows.Forms.Cursors.Default;
                        cControl.SendToBack();
                    }

                    break;
                }
                else
                    WaitingControlVisible(cControl, visible);
            }
        }

        /// <summary>
        /// Error-path counterpart of StartLoadRecord's waiting state: default cursor, Find enabled,
        /// wait message hidden.
        /// </summary>
        void EnableReport(System.Object o, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
            btnFind.Enabled = (true);

            WaitingControlVisible(rptView, false);
        }
        #endregion
        protected override void FinishLoadRecord()
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
            btnFind.Enabled = (true);
        }

        public override void StartNextRecord()
        {
            base.DataManager.Position = (base.DataManager.Position + 1);
        }

        public override void StartPreviousRecord()
        {
            base.DataManager.Position = (base.DataManager.Position - 1);
            base.StartPreviousRecord();
        }

        public override void StartFirstRecord()
        {
            base.DataManager.Position = (0);
            base.StartPreviousRecord();
        }

        public override void StartLastRecord()
        {
            base.DataManager.Position = (base.DataManager.Count);
        }

        #region FilterRecord methods...

        /// <summary>
        /// The Find toolbar button only shows or hides the criteria bar; the search itself starts
        /// from btnFind.
        /// </summary>
        public override void StartFilterRecord()
        {
            dxFindBar.Visible = (!dxFindBar.Visible);
        }
        public override void FilterRecord()
        {
        }
        protected override void FinishFilterRecord()
        {
            base.FinishFilterRecord();
        }
        #endregion


        public override void RefreshState()
        {
        }


        protected override void SetActiveRecord(object data)
        {
        }
        #endregion




        /// <summary>
        /// Drops the previous result before a new load starts.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            _PermissionNumbers = "";
            _ds = null;
            StartLoadRecord();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keys 1004, 1005 and 1002 match the Excel, PDF and Print items built in the designer;
        /// 1006 to 1008 do nothing. If the save dialog is cancelled, FileName stays empty and
        /// nothing is written.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
            SaveFileDialog sf = new SaveFileDialog();
            try
            {
                switch (_item.Key)
                {
                    case "1006":
                    case "1007":
                    case "1008":
                        break;
                    case "1002":
                        rptView.PrintDialog();
                        break;
                    case "1004": //Excel
                        sf.Filter = "Excel File |*.xls";
                        sf.ShowDialog();

                        if (sf.FileName != "")
                        {
                            Global.SaveReport(rptView.LocalReport, sf.FileName, ReportType.EXCEL);
                        }
                        break;
                    case "1005": //PDF
                        sf.Filter = "PDF File |*.pdf";
                        sf.ShowDialog();

                        if (sf.FileName != "")
                        {
                            Global.SaveReport(rptView.LocalReport, sf.FileName, ReportType.PDF);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Writes one comma-separated line per row: IdentityNumber in hex padded to at least two
        /// digits, CreatedDate as ddMMyyHHmmss, CardNumber, and Direction minus one. IdentityNumber
        /// 10 gives "0A", 300 gives "12C" because padding never truncates, and Direction 1 gives
        /// "0". A null table creates no file.
        /// </summary>
        void SaveTxtFile(string filename, System.Data.DataTable _dt)
        {
            FileStream fs = null;
            StreamWriter sw = null;

            try
            {
                if (_dt != null)
                {
                    fs = File.Open(filename, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                    sw = new StreamWriter(fs);
                    string line;
                    foreach (DataRow dr in _dt.Rows)
                    {
                        line = string.Format("{0:X}", Convert.ToInt32(dr["IdentityNumber"])).PadLeft(2, '0') +
                            "," + Convert.ToDateTime(dr["CreatedDate"].ToString()).ToString("ddMMyyHHmmss") + "," +
                            dr["CardNumber"].ToString() + "," + (Convert.ToInt16( dr["Direction"])-1).ToString();

                        sw.WriteLine(line);
                    }

                    sw.Flush();
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                if (sw != null)
                {
                    sw.Flush();
                    sw.Close();
                }

                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// If rendering failed, the view is left as it is. Otherwise it switches to print layout,
        /// and ZoomMode, set last, fits the page width.
        /// </summary>
        private void rptView_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {

            if (e.Exception != null)
                return;
            rptView.Refresh();
            rptView.SetDisplayMode(DisplayMode.PrintLayout);
            rptView.ZoomPercent = 100;
            rptView.ZoomMode = ZoomMode.PageWidth;
        }
    }
}
