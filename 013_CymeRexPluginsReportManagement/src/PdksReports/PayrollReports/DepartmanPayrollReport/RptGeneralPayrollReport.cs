/*
 * Builds a payroll report screen filtered by date range, personnel number, name, company, group,
 * department and current-versus-deleted personnel. The constructor points the web service proxies
 * at their endpoints. Initialize fetches the lookup lists, and FinishInitialize chains the three
 * combos so each one lists only the children of the item selected above it. When a load is
 * requested, StartLoadRecord copies the filter controls into fields, LoadRecord passes those
 * fields to the PDKS service and binds the filtered result to the report viewer, and
 * FinishLoadRecord or EnableReport restores the UI. Explorer bar items export or print the
 * rendered report, or swap the report definition and reload.
 */
#region USING
using System;
using System.Windows.Forms;
using ApplicationManager.Controls;
using System.Threading;
using ApplicationManager.Controls.UIControl;
using GarriLio;
using GarriLio.DXUI;
using System.Data;
using System.IO;
using System.Drawing;
using Microsoft.Reporting.WinForms;

using ApplicationManager.Attribute;
using System.Collections.Generic;

#endregion

namespace CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.DepartmanPayrollReport
{
    [Plugin("CF74768C-57E3-4416-8626-6E88CCE9761C", "Departman Bazında Maaş Ektresi", "Departman Bazında Maaş Ektresi", true, 0)]
    public partial class RptGeneralPayrollReport : DXContainerControl
    {
        #region Değişkenler
        /// <summary>
        /// Each service proxy is paired with its own SecurityHeader instance, and the constructor
        /// fills every header with the same database name and user id.
        /// </summary>
        private  srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        private srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();
        private srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        private srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();
        private srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        private srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();
        private srvcPdksManagement.PdksManagement _srvPdksManagement = new srvcPdksManagement.PdksManagement();
        private srvcPdksManagement.SecurityHeader _PdksSecurityHeader = new srvcPdksManagement.SecurityHeader();
           
        /// <summary>
        /// _ds holds the last report result; the other datasets hold lookup lists filled in
        /// Initialize and reshaped in FinishInitialize.
        /// </summary>
        private DataSet _ds;
        private DataSet _dsCompanies;
        private DataSet _dsGroups;
        private DataSet _dsDeparments;
        private DataSet _dsTasks;
        private DataSet _dsPayRolls;

        /// <summary>
        /// These fields carry the filter values from StartLoadRecord to LoadRecord, so LoadRecord
        /// never reads the controls itself.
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
        private bool IsDeleted = false;

        private SortedList<string, TreeNode> _accessPoints = new SortedList<string, TreeNode>();
        private int m_FilterType = 0;


        #endregion
        #region Properties
        #endregion
        #region Constructors
        public RptGeneralPayrollReport()
        {
            // Controls must exist before the try block touches dxFindBar, dtStartTime and rptView.
            InitializeComponent();
            try
            {
                // Endpoint is the base URL plus the proxy's class name and ".asmx", for example
                // Settings.URL followed by "ReportManagement.asmx".
                _srvcReportManagement.Url = Settings.URL + _srvcReportManagement.GetType().Name + ".asmx"; 
                // The chained assignment fills the customer and report headers with one value
                // each, so the two stay identical.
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
                // The find bar stays disabled until FinishInitialize has bound the combos and
                // enables it.
                dxFindBar.Enabled = false;
                dxFindBar.Image = null;
                // Only the start date is set here; the end picker keeps its own initial value.
                dtStartTime.Value = DateTime.Now.Date;
                dxFindBar.Visible = true;
                rptView.ForeColor =Color.Black;
            }
            catch { }

        }
        #endregion
        #region Dil Desteği
        /// <summary>
        /// Re-labels the explorer items after a language change, looking each text up by the item's
        /// Key (such as "1004", "1005" or "1002" from the designer).
        /// </summary>
        public override void UpdateLanguage(ApplicationManager.Controls.EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);
            foreach (DXExplorerBarItem item in dxExplorerBar1.Items)
            {
                item.Text = GetControlText(Language, "DxExplorerBar", "ItemMessage", item.Key, Security.Language);
            }
        }
        #endregion
        #region Base Overrides


         
        public override void StartInitialize()
        {

            // The toolbar flags are applied before the base call so they are in place for the rest
            // of the base start sequence.
            Toolbarsettings.FindButton = true;
            Toolbarsettings.NewButton = false;
            Toolbarsettings.SetToolBarSetting();

            base.StartInitialize();
        }
        public override void Initialize()
        {
            try
            {
                // Join on the current thread with a timeout just blocks it for 500 ms before the
                // service calls begin.
                Thread.CurrentThread.Join(500);
                // Fetches every lookup list in one pass; FinishInitialize assumes all of them are
                // non-null and have at least one table.
                _dsCompanies = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);
                _dsGroups = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);
                _dsDeparments = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);
                _dsTasks = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_TASKS(null, null, null, null, 1);
                _dsPayRolls = _srvPdksManagement.GET_SP_GET_PDKS_PAYROOL();

                base.Initialize();
            }
            catch (Exception ex)
            {
                // After reporting the error the current thread is aborted, so base.Initialize is
                // not reached.
                ErrorMessage(ex.Message);
                Thread.CurrentThread.Abort();
            }
        }
        protected override void FinishInitialize()
        {
            try
            {
                // A blank row at index 0 acts as the "no selection" entry. Its id column is
                // DBNull, and DBNull.ToString() returns "", so StartLoadRecord sends an empty id
                // when it is chosen.
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1000", Security.Language) + ">";

                _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
                _dsGroups.Tables[0].Rows[0]["GroupName"] ="<"+GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                _dsGroups.Tables[0].TableName = "Groups";

                // A DataTable can belong to only one DataSet, so the departments table is copied
                // before being added to _dsGroups alongside Groups.
                System.Data.DataTable dt = _dsDeparments.Tables[0].Copy();
                dt.TableName = "Deparments";
                dt.Rows.InsertAt(dt.NewRow(), 0);
                dt.Rows[0]["DepartmentName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";
                _dsGroups.Tables.Add(dt);
            

                // The company copy is taken after its placeholder row was inserted, so the
                // "Companys" table also starts with the blank entry.
                dt = _dsCompanies.Tables[0].Copy();
                dt.TableName = "Companys";
                _dsGroups.Tables.Add(dt);


                // Turned off before the relations are added so their key constraints are not
                // enforced on rows already loaded, such as the blank placeholder rows.
                _dsGroups.EnforceConstraints = false;
                _dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY", _dsGroups.Tables["Companys"].Columns["CompanyId"], _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);

                // tst1 lists companies; tst2 follows the company-to-group relation from tst1's
                // current row, and tst3 follows the group-to-department relation from tst2. Moving
                // the company selection therefore re-filters groups, and that in turn re-filters
                // departments.
                BindingSource tst1 = new BindingSource(_dsGroups, "Companys");
                _dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT", _dsGroups.Tables["Groups"].Columns["CustomerGroupId"], _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);
                BindingSource tst2 = new BindingSource(tst1, "GroupsRTCOMPNY");
                BindingSource tst3 = new BindingSource(tst2, "GroupsRT");
                
                
                cboCompanyId.DisplayMember = "CompanyName";
                cboCompanyId.ValueMember = "CompanyId";
                cboCompanyId.DataSource = tst1;

                cboGroupId.DisplayMember = "GroupName";
                cboGroupId.ValueMember = "CustomerGroupId";
                cboGroupId.DataSource = tst2;


                cboDepartmentId.DisplayMember = "DepartmentName";
                cboDepartmentId.ValueMember = "CustomerDepartmentId";
                cboDepartmentId.DataSource = tst3;


                // The group and department combos show lists filtered through the relations, so
                // their text is set directly to the placeholder wording.
                cboGroupId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                cboDepartmentId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";
            }
            catch { }

           // Runs even if binding failed, because the catch above swallows the error, so the find
           // bar is always usable after initialization.
           dxFindBar.Enabled = true;



        }

        public override void OpenRecord()
        {
            base.OpenRecord();
        }
        public override void StartOpenRecord() {


               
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
                // The viewer's data source is rebuilt on each load. The name "dsPdksReports" must
                // match the dataset name inside the embedded report definition, which also matters
                // after Reset in the explorer bar handler.
                rptView.LocalReport.DataSources.Clear();
                rptView.LocalReport.DataSources.Add(new ReportDataSource("dsPdksReports"));

                // Only dates are sent, so the time part of either picker has no effect on the
                // query.
                _ds = _srvPdksManagement.SP_RPT_GET_PDKS_REPORT(dtStartTime.Value.Date,dtEndTime.Value.Date,_CustomerCode,_NameLastName,_CompanyId,_GroupId,_DeparmentId,IsDeleted);
                _ds.Tables[0].TableName="V_PDKS_TRANSACTION_LIST";
                // Trims the trailing "AND " from the clause: " Type=0 AND " is 12 characters, and
                // Substring(0, 8) gives " Type=0 ", so only rows with Type 0 reach the report.
                string filterVal = " Type=0 AND ";
                if (filterVal != "")
                {
                    filterVal = filterVal.Substring(0, filterVal.Length - 4);
                }
                _ds.Tables[0].DefaultView.RowFilter = filterVal;
                // Binding the DefaultView rather than the table is what makes the RowFilter above
                // apply to the report.
                rptView.LocalReport.DataSources[0].Value = _ds.Tables[0].DefaultView;
                // The refresh is marshalled through Invoke so it runs on the thread that owns the
                // viewer.
                rptView.Invoke(new EventHandler(RefreshReport), new object[] { null, null });
                

            }
            catch (Exception ex)
            {
                // EnableReport restores the cursor, the button and the wait message, which
                // FinishLoadRecord would otherwise do.
                Invoke(new EventHandler(EnableReport), new object[] { null, null });
                ErrorMessage(ex.Message);
                Thread.CurrentThread.Abort();
            }
        }
        private void RefreshReport(object sender, EventArgs e)
        {
            rptView.RefreshReport();
        }
        public override void StartLoadRecord()
        {
            // Control values are read here so LoadRecord can work from fields alone.
            _NameLastName = txtFNameLastName.Text;
            _CustomerCode = txtFCustomerCode.Text;
            IsDeleted = mrDeletedPersonal.Checked;

            _CompanyId = (cboCompanyId.SelectedValue == null) ? "" : cboCompanyId.SelectedValue.ToString();
            _DeparmentId = (cboDepartmentId.SelectedValue == null) ? "" : cboDepartmentId.SelectedValue.ToString();
            _GroupId = (cboGroupId.SelectedValue == null) ? "" : cboGroupId.SelectedValue.ToString();

            DateTime mBeginTime = dtStartTime.Value;
            // Only the date parts are compared. For example, a start of 05.03 10:00 and an end of
            // 05.03 09:00 pass because both dates are equal.
            if (mBeginTime.Date > dtEndTime.Value.Date)
            {
                MessageBox.Show("Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz!", "UYARI");
                btnFind.Enabled = true;
                // Returns before base.StartLoadRecord, so no load is started and the button stays
                // usable.
                return;
            }
            this.Cursor = Cursors.WaitCursor;

            // Shows the viewer's own wait message and locks the button until FinishLoadRecord or
            // EnableReport re-enables it.
            WaitingControlVisible(rptView, true);
            btnFind.Enabled = false;
             base.StartLoadRecord();
        }
        /// <summary>
        /// Searches the control tree depth-first for the viewer's internal wait message by its
        /// runtime type name. A match returns only from the level where it is found; a match inside
        /// a nested call does not stop the caller's loop.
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
                else
                    WaitingControlVisible(c, visible);
            }
        }
        private void EnableReport(object o, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            btnFind.Enabled = true;
            WaitingControlVisible(rptView, false);
        }
        protected override void FinishLoadRecord()
        {
            // Re-enables searching after a load; the wait message is left as the viewer set it.
            this.Cursor = Cursors.Default;
            btnFind.Enabled = true;
        }




        public override void StartNextRecord()
        {
            // Moves the DataManager position by one record; StartPreviousRecord also calls the
            // base method afterwards.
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


        public override void StartFilterRecord()
        {
            // The filter toolbar command only shows or hides the criteria bar; FilterRecord does
            // no filtering.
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
        #region Events
        private void btnFind_Click(object sender, EventArgs e)
        {
            // _ds is cleared before each search, so the txt export below fails until a load has
            // filled it again.
            _PermissionNumbers = "";
            _ds = null;
            StartLoadRecord();

        }
        private void btnClear_Click(object sender, EventArgs e)
        {

        }


        #region Kayıt Listesini Kaydet
        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            try
            {
                // Each branch accepts either a word key or the numeric key assigned to the item in
                // the designer.
                if (_item.Key == "Excel" || _item.Key == "1004")
                {
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                    saveFileDialog1.Filter = "Excel File |*.xls";
                    saveFileDialog1.ShowDialog();
                    // The dialog's result is not checked; a cancelled dialog leaves FileName
                    // empty, and that skips the save.
                    if (saveFileDialog1.FileName != "")
                        Global.SaveReport(rptView.LocalReport, saveFileDialog1.FileName, ReportType.Excel);
                }
                else if (_item.Key == "Pdf" || _item.Key == "1005")
                {
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                    saveFileDialog1.Filter = "PDF File |*.pdf";
                    saveFileDialog1.ShowDialog();
                    if (saveFileDialog1.FileName != "")
                        Global.SaveReport(rptView.LocalReport, saveFileDialog1.FileName, ReportType.Pdf);
                }
                else if (_item.Key == "txt")
                {
                   SaveFileDialog saveFileDialog = new SaveFileDialog();
                   saveFileDialog.Filter = "Txt File |*.txt";

                   // Exports the raw result table rather than the rendered report; a null _ds
                   // throws here and the catch below shows the error.
                   if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        SaveTxtFile(saveFileDialog.FileName,_ds.Tables[0]);
                }
                else if (_item.Key == "Print" || _item.Key == "1002")
                {
                    rptView.PrintDialog();
                }
                else if (_item.Key == "ShowReader")
                {
                    // Reset clears the viewer's local report setup, so the new embedded definition
                    // is assigned and StartLoadRecord reloads with the current filters.
                    rptView.Reset();
                    rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.AccessReports.AccessTransactionList.AccessTransactionList.rdlc";
                    StartLoadRecord();
                }
                else if (_item.Key == "ShowTerminal")
                {
                    rptView.Reset();
                    rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.AccessReports.AccessTransactionList.AccessTransactionListByTerminal.rdlc";
                    StartLoadRecord();
                    

                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Writes one comma-separated line per row. For example, IdentityNumber 10, created 5 March
        /// 2021 14:30:00, card 1234 and Direction 1 give "0A,050321143000,1234,0".
        /// </summary>
        private void SaveTxtFile(string filename,System.Data.DataTable _dt)
        {
            System.IO.FileStream fs = null;
            System.IO.StreamWriter sw = null;
            try
            {
                // A null table writes nothing and creates no file.
                if (_dt != null)
                {
                    fs = System.IO.File.Open(filename, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);
                    sw = new System.IO.StreamWriter(fs);

                    foreach (System.Data.DataRow dr in _dt.Rows)
                    {
                        // The id is written in hexadecimal and padded to at least two digits: 10
                        // becomes "0A", while 300 becomes "12C" because PadLeft never truncates.
                        // Direction is written as its value minus one.
                        string row = string.Format("{0:X}", Convert.ToInt32(dr["IdentityNumber"])).PadLeft(2, '0') + "," +
                            Convert.ToDateTime(dr["CreatedDate"].ToString()).ToString("ddMMyyHHmmss") + "," +
                            dr["CardNumber"].ToString() + ","  +
                           (Convert.ToInt16(dr["Direction"]) - 1) ;
                        sw.WriteLine(row);
                    }
                    sw.Flush();
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                // Flushing and closing here writes out any lines produced before the failing row.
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

        private void rptView_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // A failed render keeps the viewer's current display instead of switching layout.
            if (e.Exception != null) return;

            rptView.Refresh();
            // Switches to print layout and then sets the zoom mode to page width, so each page is
            // fitted to the viewer's width.
            rptView.SetDisplayMode(DisplayMode.PrintLayout);
            rptView.ZoomPercent = 100;
            rptView.ZoomMode = ZoomMode.PageWidth;
        }
        #endregion

        
    }
   
}
