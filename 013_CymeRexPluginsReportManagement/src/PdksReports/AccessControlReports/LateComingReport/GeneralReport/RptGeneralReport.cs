/*
 * Shows a date-range report of late arrivals, using the rows whose Type is 0 and LateState is 1,
 * with optional filters for staff number, name, company, group, department and shift. The
 * constructor points the web service proxies at their endpoints and attaches security headers.
 * Initialize loads the lookup data sets, and FinishInitialize turns them into chained company,
 * group and department combos plus a shift combo, then enables the criteria bar. The Find button
 * runs StartLoadRecord, which copies the criteria into fields and checks the dates before handing
 * over to the base class. LoadRecord uses those fields to query, filter and bind the report, and
 * the right-hand action bar prints or exports it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Threading;
using System.Data;
using GarriLio.DXUI;
using ApplicationManager;
using ApplicationManager.Controls;

using Microsoft.Reporting.WinForms;
using System.IO;
using ApplicationManager.Attribute;

namespace CymeRex.Plugins.ReportManagement.PdksReports.AccessControlReports.LateComingReport.GeneralReport
{
    [Plugin("C0675818-2480-49fc-AF1A-26965D3F3CFB", "Genel Bazda Geç Gelenler Raporu", "Genel Bazda Geç Gelenler Raporu", true, 0)]

    public partial class RptGeneralReport : DXContainerControl
    {
        #region " Private Fields "
        /// <summary>
        /// Result of the last report query. LoadRecord renames its first table, filters that
        /// table's default view and binds the view to the viewer.
        /// </summary>
        private DataSet _ds;
        /// <summary>
        /// Lookup data sets filled by Initialize. FinishInitialize changes the company, group and
        /// department sets in place, and _dsGroups ends up holding the Groups table plus copies
        /// named Deparments and Companys.
        /// </summary>
        private DataSet _dsCompanies;
        private DataSet _dsGroups;
        private DataSet _dsDeparments;
        private DataSet _dsTasks;
        private DataSet _dsPayRolls;
        private DataSet _dsJobRotations;

        /// <summary>
        /// Selected shift id as text, or empty when nothing is chosen. The placeholder shift row
        /// has no id, so its DBNull value turns into "" and no shift clause is added.
        /// </summary>
        string _JobRotationId;

        /// <summary>
        /// Each proxy is paired with its own header object, and the constructor assigns the header
        /// to the proxy's SecurityHeaderValue.
        /// </summary>
        private srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        private srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();
        private srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        private srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();
        private srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        private srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();
        private srvcPdksManagement.PdksManagement _srvPdksManagement = new srvcPdksManagement.PdksManagement();
        private srvcPdksManagement.SecurityHeader _PdksSecurityHeader = new srvcPdksManagement.SecurityHeader();

        /// <summary>
        /// Criteria copied from the find bar by StartLoadRecord so that LoadRecord reads fields
        /// rather than controls.
        /// </summary>
        private string _PermissionNumbers;
        private string _NameLastName;
        private string _CustomerCode;
        private string _CompanyName;
        private string _DepartmentName;
        private string _GroupName;
        private string _CompanyId;
        private string _DeparmentId;
        private string _GroupId;
        private string _TaskId;
        private bool IsDeleted;
        private int m_FilterType;

        private SortedList<string, TreeNode> _accessPoints = new SortedList<string, TreeNode>();

        #endregion

        #region " Contructors "
        /// <summary>
        /// Wires the proxies and prepares the criteria bar. Any exception here is caught and
        /// ignored, so the control still gets built.
        /// </summary>
        public RptGeneralReport()
        {
            InitializeComponent();
            try
            {
                // The endpoint is the configured base URL plus the proxy's type name plus ".asmx",
                // so ReportManagement becomes the base followed by ReportManagement.asmx.
                _srvcReportManagement.Url = Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";
                // The chained assignments give the customer header and the report header the same
                // database and user.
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

               



                // The bar stays disabled until FinishInitialize has bound the combos, so no search
                // can run against empty lists.
                dxFindBar.Enabled = false;
                dxFindBar.Image = null;
                // Only the start date is reset to today; the end picker keeps its own starting
                // value.
                dtStartTime.Value = System.DateTime.Now.Date;
                dxFindBar.Visible = true;
                rptView.ForeColor = System.Drawing.Color.Black;
             
            }
            catch
            {

            }
        }

        #endregion

        #region Public Events

        /// <summary>
        /// Overwrites each action item's designer text with localized text looked up by the item's
        /// Key, for example 1004 for the Excel item.
        /// </summary>
        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);
            foreach (DXExplorerBarItem item in dxExplorerBar1.Items)
            {
                item.Text = base.GetControlText(Language, "DxExplorerBar", "ItemMessage", item.Key, base.Security.Language);
            } 
        }

        /// <summary>
        /// Turns the toolbar Find button on and New off, applies those settings and then runs the
        /// base start-up.
        /// </summary>
        public override void StartInitialize()
        {
            base.Toolbarsettings.FindButton = true;
            base.Toolbarsettings.NewButton = false;
            base.Toolbarsettings.SetToolBarSetting();
            base.StartInitialize();
        }

        /// <summary>
        /// Fetches every lookup set from the services before base.Initialize. If any call fails,
        /// the message is shown and the current thread is aborted, so base.Initialize never runs.
        /// </summary>
        public override void Initialize()
        {
            try
            {
                Thread.CurrentThread.Join(500);
                _dsCompanies = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);
                _dsGroups = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);
                _dsDeparments = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);
                _dsTasks = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_TASKS(null, null, null, null, 1);
                _dsPayRolls = _srvPdksManagement.GET_SP_GET_PDKS_PAYROOL();
                _dsJobRotations = _srvPdksManagement.GET_SP_GET_PDKS_TICKINGOFF_DAILY(null, null, null, null, null);

                base.Initialize();
            }
           
            catch (Exception ex)
            {
                base.ErrorMessage(ex.Message);
                Thread.CurrentThread.Abort();
            }
        }
        /// <summary>
        /// Adds a placeholder row at index 0 of each lookup and builds the chained bindings. Any
        /// failure is swallowed, and the bar is enabled afterwards either way.
        /// </summary>
        protected override void FinishInitialize()
        {
            try
            {
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1000", Security.Language) + ">";

                _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
                _dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                _dsGroups.Tables[0].TableName = "Groups";
                // Departments are copied so that the copy can live inside _dsGroups, because a
                // relation can only join tables of one DataSet.
                DataTable dtShift = _dsDeparments.Tables[0].Copy();
                dtShift.TableName = "Deparments";
                dtShift.Rows.InsertAt(dtShift.NewRow(), 0);
                dtShift.Rows[0]["DepartmentName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";

                _dsGroups.Tables.Add(dtShift);
                // The companies are copied after their placeholder row was inserted, so the
                // Companys table starts with the placeholder too.
                dtShift = _dsCompanies.Tables[0].Copy();
                dtShift.TableName = "Companys";
                _dsGroups.Tables.Add(dtShift);

               
                // Turned off before the relations are added so that placeholder rows with null
                // keys, and rows without a matching parent, don't trip the constraints those
                // relations create.
                _dsGroups.EnforceConstraints = false;
              
                _dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY", _dsGroups.Tables["Companys"].Columns["CompanyId"], _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);


                BindingSource bsNAME = new BindingSource(_dsGroups, "Companys");



                _dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT", _dsGroups.Tables["Groups"].Columns["CustomerGroupId"], _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);

                // Each BindingSource follows a relation of the one above it. Selecting a company
                // limits the groups to that company's rows, and selecting a group limits the
                // departments the same way.
                BindingSource bsCOMP = new BindingSource(bsNAME, "GroupsRTCOMPNY");
                BindingSource bsGROP = new BindingSource(bsCOMP, "GroupsRT");


                cboCompanyId.DisplayMember = "CompanyName";
                cboCompanyId.ValueMember = "CompanyId";
                cboCompanyId.DataSource = bsNAME;



                cboGroupId.DisplayMember = "GroupName";
                cboGroupId.ValueMember = "CustomerGroupId";
                cboGroupId.DataSource = bsCOMP;

                cboDepartmentId.DisplayMember = "DepartmentName";
                cboDepartmentId.ValueMember = "CustomerDepartmentId";
                cboDepartmentId.DataSource = bsGROP;


                // The group and department placeholders have null parent keys and never appear in
                // the related lists, so their wording is written straight into Text.
                cboGroupId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                cboDepartmentId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";

                // Shift placeholder with no DailyTickingoffId, so choosing it leaves
                // _JobRotationId empty.
                DataRow dr = _dsJobRotations.Tables[0].NewRow();
                dr["DailyTickingoffName"] = "<Tüm Vardiyalar>";
                _dsJobRotations.Tables[0].Rows.InsertAt(dr, 0);

                cboJobRotations.DisplayMember = "DailyTickingoffName";
                cboJobRotations.ValueMember = "DailyTickingoffId";
                cboJobRotations.DataSource = _dsJobRotations.Tables[0];
              

                
            }
            catch
            {
            }

            // Sits outside the try, so the bar is enabled even when binding failed.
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
        /// <summary>
        /// Queries with date-only values and the captured criteria, filters the rows and binds the
        /// view. Errors restore the UI through EnableReport, show a message and abort the thread.
        /// </summary>
        public override void LoadRecord()
        {
            try
            {
                rptView.LocalReport.DataSources.Clear();
                // The data source name must match the dataset name that the embedded report
                // definition expects.
                rptView.LocalReport.DataSources.Add(new ReportDataSource("dsPdksReports"));

                _ds = _srvPdksManagement.SP_RPT_GET_PDKS_REPORT(dtStartTime.Value.Date, dtEndTime.Value.Date, _CustomerCode, _NameLastName, _CompanyId, _GroupId, _DeparmentId, IsDeleted);
                _ds.Tables[0].TableName = "V_PDKS_TRANSACTION_LIST";

                // With no shift the filter becomes "(Type=0 AND LateState=1) AND ", and the
                // Substring below trims it to "(Type=0 AND LateState=1) ".
                string _filter = "(Type=0 AND LateState=1) AND ";

                if (_JobRotationId != "")
                {
                    // Single quotes are doubled so that the id stays a single DataView string
                    // literal.
                    _filter = _filter + " JobRotationId='" + _JobRotationId.Replace("'", "''") + "' AND ";
                }

                if (_filter != "")
                {
                    // Removes the trailing "AND " left by the last clause; the filter is never
                    // empty at this point.
                    _filter = _filter.Substring(0, _filter.Length - 4);
                }
                _ds.Tables[0].DefaultView.RowFilter = _filter;

               


                // Binding the DefaultView rather than the table means the report only sees rows
                // that pass the RowFilter.
                rptView.LocalReport.DataSources[0].Value = _ds.Tables[0].DefaultView;  
                // The refresh runs on the viewer's own thread through Invoke; the two null array
                // entries become sender and e.
                rptView.Invoke(new EventHandler(RefreshReport), new object[2]);
            }
            catch (Exception ex)
            {
                this.Invoke(new EventHandler(EnableReport), new object[2]);
                base.ErrorMessage(ex.Message);
                Thread.CurrentThread.Abort();
            }
        }

        void RefreshReport(object sender, EventArgs e)
        {
            rptView.RefreshReport();
        }

        /// <summary>
        /// Copies the criteria, rejects a start date later than the end date, then shows the wait
        /// state and calls the base load. A rejected range returns before any of that, so the
        /// button stays enabled.
        /// </summary>
        public override void StartLoadRecord()
        {

            _NameLastName = txtFNameLastName.Text;
            _CustomerCode = txtFCustomerCode.Text;
          
            m_FilterType = 1;

       

            // An empty combo gives null, and a placeholder row gives DBNull, whose ToString is "",
            // so both become an empty id.
            _CompanyId = cboCompanyId.SelectedValue == null ? "" : cboCompanyId.SelectedValue.ToString();
            _DeparmentId = cboDepartmentId.SelectedValue == null ? "" : cboDepartmentId.SelectedValue.ToString();
            _GroupId = cboGroupId.SelectedValue == null ? "" : cboGroupId.SelectedValue.ToString();
            _JobRotationId = cboJobRotations.SelectedValue == null ? "" : cboJobRotations.SelectedValue.ToString();
           
            if (dtStartTime.Value.Date > dtEndTime.Value.Date)
            {

                MessageBox.Show("Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz!", "UYARI");
                return;
            }
           
            Cursor = Cursors.WaitCursor;
            WaitingControlVisible(rptView, true);
            btnFind.Enabled = false;

            base.StartLoadRecord();
        }
        /// <summary>
        /// Depth-first search of the viewer's child controls for its internal wait message, matched
        /// by full type name. The return stops only the current level, so the callers' loops go on
        /// with the later siblings.
        /// </summary>
        void WaitingControlVisible(Control mControl, bool visible)
        {
            foreach (Control ctrl in mControl.Controls)
            {
                if (ctrl.GetType().ToString() == "Microsoft.Reporting.WinForms.WaitMessage")
                {
                    ctrl.Visible = visible;
                    if (visible)
                    {
                        ctrl.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        ctrl.BringToFront();
                    }
                    else
                    {
                        ctrl.Cursor = System.Windows.Forms.Cursors.Default;
                        ctrl.SendToBack();
                    }
                    return;
                }
                WaitingControlVisible(ctrl, visible);
            }
        }

        /// <summary>
        /// Error-path reset for LoadRecord: restores the cursor, re-enables Find and hides the wait
        /// message.
        /// </summary>
        void EnableReport(object o, EventArgs e)
        {            
            Cursor = Cursors.Default;
            btnFind.Enabled = true;        
            WaitingControlVisible(rptView, false);
        }

        /// <summary>
        /// Normal completion only restores the cursor and the Find button.
        /// </summary>
        protected override void FinishLoadRecord()
        {
            
            Cursor = Cursors.Default;
            btnFind.Enabled = true;
           
        }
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
        /// The toolbar filter button shows or hides the criteria bar.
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
        #endregion

        #region Public Methods

        public override void RefreshState()
        {


        }

        #endregion

        #region Protected Methods

        protected override void SetActiveRecord(object data)
        {

           

        }
        #endregion


        /// <summary>
        /// Clears the previous result before starting a new load.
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
        /// Dispatches on the clicked item's Key: 1002 prints, 1004 saves Excel, 1005 saves PDF, and
        /// 1006 to 1008 do nothing. A cancelled dialog leaves FileName empty, so nothing is saved.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            SaveFileDialog dlgOpen = new SaveFileDialog();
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
                    case "1004":
                        dlgOpen.Filter = "Excel File |*.xls";
                        dlgOpen.ShowDialog();
                        if (dlgOpen.FileName != "")
                            Global.SaveReport(rptView.LocalReport, dlgOpen.FileName, ReportType.Excel);
                        break;
                    case "1005":
                        dlgOpen.Filter = "PDF File |*.pdf";
                        dlgOpen.ShowDialog();
                        if (dlgOpen.FileName != "")
                            Global.SaveReport(rptView.LocalReport, dlgOpen.FileName, ReportType.PDF);
                        break;

                   
                }

            }
            catch (Exception ex)
            {

                // Export or print errors are shown rather than rethrown.
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes one comma-separated line per row, and a null table produces no file. On an error
        /// the writer is flushed and closed if it exists, and the message is shown.
        /// </summary>
        private void SaveTxtFile(string filename, DataTable  _dt)
        {
            FileStream outStream = null;
            StreamWriter inputWriter = null;
            try
            {
                if (_dt != null)
                {
                    outStream = File.Open(filename, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                    inputWriter = new StreamWriter(outStream);
                    foreach (DataRow dr in _dt.Rows)
                    {
                        // IdentityNumber is written in hex padded to two digits, so 10 becomes
                        // "0A" and 300 becomes "12C". CreatedDate uses ddMMyyHHmmss, and Direction
                        // is reduced by one, so 1 becomes "0".
                        string info = string.Format("{0:X}", Convert.ToInt32(dr["IdentityNumber"])).PadLeft(2, '0') + "," +
                        Convert.ToDateTime(dr["CreatedDate"].ToString()).ToString("ddMMyyHHmmss") + "," +
                        dr["CardNumber"].ToString() + "," +
                        (Convert.ToInt16(dr["Direction"]) - 1).ToString();


                        inputWriter.WriteLine(info);
                    }
                    inputWriter.Flush();
                    inputWriter.Close();

                }

            }
            catch (Exception ex)
            {
                if (inputWriter != null)
                {
                    inputWriter.Flush();
                    inputWriter.Close();


                }
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

      
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }


        /// <summary>
        /// Skips the layout change when rendering failed. Otherwise it switches to print layout and
        /// sets ZoomMode last so that page width decides the final zoom.
        /// </summary>
        void rptView_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            if (e.Exception != null)
            {
                return;
            }
            rptView.Refresh();
            rptView.SetDisplayMode(DisplayMode.PrintLayout);
            rptView.ZoomPercent = 100;          
            rptView.ZoomMode = ZoomMode.PageWidth;
        }
      

    }
}
