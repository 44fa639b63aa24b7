/*
 * Builds a one-day attendance report: it queries a report web service for the chosen date, working
 * hours, company, group, department and tasks, filters the rows on the client, adds break times
 * and shows the result in a ReportViewer with Excel, PDF, print and text export. The constructor
 * points three service proxies at Settings.URL and fills their security headers. Initialize
 * fetches the lookup lists and the saved working hours, and FinishInitialize binds them to
 * cascading combo boxes. StartLoadRecord copies the combo selections into the id fields and shows
 * the busy state, and LoadRecord sends those fields to the service. LoadRecord keeps the result in
 * _ds, which RefreshReport and the text export then read.
 */
#region USING DIRECTIVES
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using GarriLio;
using GarriLio.DXUI;
using ApplicationManager;
using ApplicationManager.Attribute;
using ApplicationManager.Controls;
using ApplicationManager.Controls.UIControl;
using System.IO;
using Microsoft.Reporting.WinForms;
using System.Reflection;

#endregion

namespace CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListOfDay
{
    
    /// <summary>
    /// The attribute carries this control's identifier string, two display texts, a flag and a
    /// number; how they are used is up to PluginAttribute.
    /// </summary>
    [PluginAttribute("DD8CDE28-630C-4095-900F-C73CFC836DA8", "Günlük Geçiş Kayıtlarını yazdırır veya görüntüler", "Günlük Geçiş Raporu", true, 0)]
    public class AccessTransationListOfDayList : DXContainerControl
    {
        /// <summary>
        /// Each of the three service proxies has its own SecurityHeader instance, which the
        /// constructor fills and assigns as the proxy's SecurityHeaderValue.
        /// </summary>
        srvcReportManagement.ReportManagement _srvcReportManagement=new srvcReportManagement.ReportManagement();
        srvcReportManagement.SecurityHeader _CSSecurityHeader=new srvcReportManagement.SecurityHeader();
       
        srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();

        srvcCustomerManagement.CustomerManagement _srvcCustomerManagement=new srvcCustomerManagement.CustomerManagement();
        srvcCustomerManagement.SecurityHeader _CUSSecurity=new srvcCustomerManagement.SecurityHeader();


        /// <summary>
        /// Result of the last load: Tables[0] holds the report rows and Tables[1] the transactions
        /// searched for break times; set to null by btnFind_Click before each load.
        /// </summary>
        private DataSet _ds = null;
        /// <summary>
        /// Lookup lists loaded in Initialize; FinishInitialize adds placeholder rows to them and
        /// builds the combo bindings from them.
        /// </summary>
        private DataSet _dsCompanies = null;
        private DataSet _dsGroups = null;
        private DataSet _dsDeparments = null;        
        private DataSet _dsTasks = null;
        /// <summary>
        /// Loaded from the access service in Initialize and held here.
        /// </summary>
        private DataSet dsExcuseCode = null;

        private string _PermissionNumbers;
        private string _NameLastName;
        private string _CustomerCode;
        private string _CompanyName;
        private string _DepartmentName;
        private string _GroupName;
        /// <summary>
        /// Filled by StartLoadRecord from the combo SelectedValue, as an empty string when nothing
        /// is selected, and passed to the report query in LoadRecord.
        /// </summary>
        private string _CompanyId;
        private string _DeparmentId;
        private string _GroupId;
        /// <summary>
        /// Saved working hours read in Initialize, in the form written by LoadRecord; an empty
        /// string means nothing was saved and the default hours stay.
        /// </summary>
        private string StartEndTime = "";

        private DXExplorerPanel dxExplorerPanel1;
        private MrPanel panel1;
        private ContextMenuStrip contextMenuStrip1;
        private System.ComponentModel.IContainer components;
        private ToolStripMenuItem cntmnuDelete;
        private ToolStripMenuItem cntmnuOpen;
        private ReportViewer rptView;
        private DXExplorerBar dxFindBar;
        private ImageList ımageList1;
        private MrButton btnFind;
        private DateTimePicker dtStartTime;
        private MrLabel label1;
        private MrLabel label37;
        private MrLabel label36;
        private MrLabel label35;
        private MrCombobox cboDepartmentId;
        private MrCombobox cboGroupId;
        private MrCombobox cboCompanyId;
        private DateTimePicker dtJobOutTime;
        private DateTimePicker dtJobTime;
        private MrLabel mrLabel1;
        private DXExplorerBar dxExplorerBar1;
        private CheckBox chkIzinliPersonel;
        private CheckBox cboGelmeyenPersonel;
        private CheckBox chkGelenPersonel;
        private MrLabel mrLabel3;
        private ComboListBox comboListBox1;
        private CheckBox chkIzinsizPersonel;
        private RadioButton rdoOlmayanlar;
        private RadioButton rdoOlanlar;
        private DXExplorerPanel dxExplorerPanel2;
        private MrLabel mrLabel5;
        private DateTimePicker dateTimePicker1;
        private DateTimePicker dateTimePicker2;
        private MrLabel mrLabel4;
        private MrLabel mrLabel8;
        private MrLabel mrLabel7;
        private MrLabel mrLabel6;
        private NumericUpDown numericUpDown2;
        private NumericUpDown numericUpDown1;
         
        /// <summary>
        /// Builds the controls first, because the body sets properties on dxFindBar and rptView.
        /// </summary>
        public AccessTransationListOfDayList()
        {
            InitializeComponent();
            #region <<<<<<<<<<<<<  SECURITY HEADER & CREDITENTIALS  >>>>>>>>>>>>>>
            try
            {
                //Customer Report
                _srvcReportManagement.Url = Settings.URL+ _srvcReportManagement.GetType().Name + ".asmx";
                // The chained assignments fill the report and customer headers with the same
                // database name and user id.
                _CUSSecurity.DataBase = _CSSecurityHeader.DataBase = Security.DataBaseName;
                _CUSSecurity.UserId = _CSSecurityHeader.UserId= Security.UserId;
                _srvcReportManagement.SecurityHeaderValue = _CSSecurityHeader;

                //Customer
                _srvcCustomerManagement.Url = Settings.URL + _srvcCustomerManagement.GetType().Name + ".asmx";
                _srvcCustomerManagement.SecurityHeaderValue = _CUSSecurity;

                //Access
                _srvAccessManager.Url = Settings.URL + _srvAccessManager.GetType().Name + ".asmx";
                _ACSecurityHeader.DataBase = Security.DataBaseName;
                _ACSecurityHeader.UserId = Security.UserId;
                _srvAccessManager.SecurityHeaderValue = _ACSecurityHeader;
                
                

                      
                // The criteria bar stays disabled until FinishInitialize has bound the combo boxes
                // and set the hours.
                dxFindBar.Enabled = false;
                dxFindBar.Image = null;
                rptView.ForeColor = System.Drawing.Color.Black;
                
            }
            catch
            {
            }
            #endregion
        }

        #region <<<<<<<<<<<<<<<<<<<<<<<<  START INITIALIZE - FUNCTION  >>>>>>>>>>>>>>>>>>>>>>>
        /// <param name="m_language"></param>
        public override void UpdateLanguage(EMLanguage m_language)
        {
        }

        /// <summary>
        /// Turns the Find toolbar button on and the New button off, applies them, and only then
        /// runs the base start-up.
        /// </summary>
        public override void StartInitialize() 
        {     
            Toolbarsettings.FindButton = true;
            Toolbarsettings.NewButton = false;   
            
            /// ToolBar Bilgileri Düzenlenir.
            Toolbarsettings.SetToolBarSetting();
            /// StartInitialize tekrar aktif edilir.
            base.StartInitialize();  
        }

        public override void Initialize()
        {
            try
            {
                // Joining the current thread on itself can only time out, so this pauses the
                // calling thread for about 100 ms.
                System.Threading.Thread.CurrentThread.Join(100);
                dsExcuseCode = _srvAccessManager.SELECT_ACCESSCONTROL_EXCUSE();
                _dsCompanies = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);
                _dsGroups = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);
                _dsDeparments = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);
                _dsTasks = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_TASKS(null, null, null, null, true);
                // Key 1 is the same key LoadRecord writes with SET_PLUGIN_CUSTOMIZE, so this
                // returns the hours saved by the last report run.
                StartEndTime = _srvcReportManagement.GET_PLUGIN_CUSTOMIZE(ModuleInfo.ModuleId, 1);
                base.Initialize();
            }
            catch (Exception ex)
            {

                // Shows the error and aborts the current thread, so base.Initialize is not
                // reached.
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        /// <summary>
        /// Turns the lookup lists into a company, group and department cascade, fills the task list
        /// and sets the default date and working hours.
        /// </summary>
        protected override void FinishInitialize()
        {
            
            try
            {
                // A blank first row serves as the "<...>" placeholder; its CompanyId is DBNull,
                // which StartLoadRecord turns into an empty id.
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1000", Security.Language) + ">";

                _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
                _dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                // The relations below look tables up by these names, so the renames must happen
                // before the relations are added.
                _dsGroups.Tables[0].TableName = "Groups";

                // A DataRelation needs both tables in one DataSet, so copies of the departments
                // and companies are added to _dsGroups; the company copy is taken after its
                // placeholder row was inserted.
                DataTable dtDeparments = _dsDeparments.Tables[0].Copy();
                dtDeparments.TableName = "Deparments";
                dtDeparments.Rows.InsertAt(dtDeparments.NewRow(), 0);
                dtDeparments.Rows[0]["DepartmentName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";
                _dsGroups.Tables.Add(dtDeparments);

                DataTable dtCompanies = _dsCompanies.Tables[0].Copy();
                dtCompanies.TableName = "Companys";
                _dsGroups.Tables.Add(dtCompanies);

                // Turned off before the relations are added, so the constraints the relations
                // create are not checked against rows such as the keyless placeholders.
                _dsGroups.EnforceConstraints = false;

                // Links each company to its groups through CompanyId = CustomerCompanyId; a
                // company with CompanyId 5 lists only groups whose CustomerCompanyId is 5.
                _dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY", _dsGroups.Tables["Companys"].Columns["CompanyId"], _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);
                BindingSource bsCompanys = new BindingSource(_dsGroups, "Companys");
                
                _dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT", _dsGroups.Tables["Groups"].Columns["CustomerGroupId"], _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);

                // Chained BindingSources: binding2 follows the current company's GroupsRTCOMPNY
                // children and binding3 the current group's GroupsRT children, so changing the
                // company refreshes the group list and changing the group refreshes the department
                // list.
                BindingSource binding2 = new BindingSource(bsCompanys, "GroupsRTCOMPNY");
                BindingSource binding3 = new BindingSource(binding2, "GroupsRT");
                

                cboCompanyId.DisplayMember = "CompanyName";
                cboCompanyId.ValueMember = "CompanyId";
                cboCompanyId.DataSource = bsCompanys;

                cboGroupId.DisplayMember = "GroupName";
                cboGroupId.ValueMember = "CustomerGroupId";
                cboGroupId.DataSource = binding2;

                cboDepartmentId.DisplayMember = "DepartmentName";
                cboDepartmentId.ValueMember = "CustomerDepartmentId";
                cboDepartmentId.DataSource = binding3;

                // The group and department placeholder rows have no parent key and so never appear
                // through the relations; setting Text shows the placeholder wording in these combo
                // boxes directly.
                cboGroupId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                cboDepartmentId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";

                // TaskId values of the ticked entries become the task list that LoadRecord sends
                // to the service.
                comboListBox1.DisplayMember = "TaskName";
                comboListBox1.ValueMember = "TaskId";
                comboListBox1.DataSource = _dsTasks.Tables[0];
        
            }
            catch
            {
            }
            dtStartTime.Value = DateTime.Now.Date;
            dtStartTime.Value = DateTime.Now.Date;
            // The default hours are 08:30 to 18:00 today and apply whenever no saved value exists
            // or it fails to parse.
            dtJobTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 8, 30, 0, 0);
            dtJobOutTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 18, 0, 0, 0);
            if (StartEndTime != "")
            {
                try
                {
                    // The saved value is two "yyyy/MM/dd HH:mm:ss" texts joined by ';'. Only each
                    // time of day is kept and added to today, so a saved end of 17:30:00 becomes
                    // today at 17:30. If the second part fails, the start stays updated and the
                    // end keeps its default.
                    string[] ss = StartEndTime.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                    DateTime dd=Convert.ToDateTime(ss[0]);
                    dtJobTime.Value = DateTime.Now.Date.Add(dd.TimeOfDay);
                    dd=Convert.ToDateTime(ss[1]);
                    dtJobOutTime.Value = DateTime.Now.Date.Add(dd.TimeOfDay);
                }
                catch
                {
                }
            }

            dxFindBar.Enabled = true;
        }
        #endregion

        #region <<<<<<<<<<<<<<<<<<<<<<<<  START OPENRECORD - FUNCTION  >>>>>>>>>>>>>>>>>>>>>>>
       
        public override void OpenRecord()
        {
            base.OpenRecord();
        }

        public override void StartOpenRecord()
        {
        }
        #endregion

        #region <<<<<<<<<<<<<<<<<<<<<<<<  START NEWRECORD - FUNCTION  >>>>>>>>>>>>>>>>>>>>>>>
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
        #endregion

        #region <<<<<<<<<<<<<<<<<<<<<<<<  START DELETE - FUNCTION  >>>>>>>>>>>>>>>>>>>>>>>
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
        #endregion

        #region <<<<<<<<<<<<<<<<<<<<<<<<  START LOAD - FUNCTION  >>>>>>>>>>>>>>>>>>>>>>>
        public override void LoadRecord()
        {
            try
            {
                // Saves the current hours under key 1 before the query runs, so they are kept even
                // when the query fails; Initialize reads them back next time.
                _srvcReportManagement.SET_PLUGIN_CUSTOMIZE(ModuleInfo.ModuleId, 1, dtJobTime.Value.ToString("yyyy/MM/dd HH:mm:ss") + ";" + dtJobOutTime.Value.ToString("yyyy/MM/dd HH:mm:ss"));
                rptView.LocalReport.DataSources.Clear();
                // This name matches the TableName given to the result table below, which is how
                // the report finds its rows.
                rptView.LocalReport.DataSources.Add(new ReportDataSource("CUSTOMER_TRANSACTION_EARYL_LATE_LETS"));
                
                // Builds a quoted, comma-separated list of the checked TaskIds, for example
                // "'3','7'" for tasks 3 and 7. The trailing comma is cut, and no checked task
                // gives an empty string.
                string tasks = "";
                foreach (object s in comboListBox1.CheckedValues)
                {
                    tasks = tasks + "'" + s.ToString() + "',";
                }
                if (tasks != "")
                {
                    tasks = tasks.Substring(0, tasks.Length - 1);
                }
            
                // The day runs from 00:00:00 to 23:59:59 of the picked date; only the time of day
                // of the two working-hour pickers is sent.
                _ds = _srvcReportManagement.GET_CUSTOMER_TRANSACTION_LETS(dtStartTime.Value.Date, dtStartTime.Value.Date.Add(new TimeSpan(23, 59, 59)), dtJobTime.Value.TimeOfDay, dtJobOutTime.Value.TimeOfDay, _CompanyId, _GroupId, _DeparmentId, tasks, rdoOlmayanlar.Checked);
                
                _ds.Tables[0].TableName = "CUSTOMER_TRANSACTION_EARYL_LATE_LETS";

                

                StringBuilder sb = new StringBuilder();
                // A condition is added only when exactly one box of the pair is ticked; with both
                // or neither ticked that column is not filtered.
                if (chkGelenPersonel.Checked != cboGelmeyenPersonel.Checked)
                {
                    if (chkGelenPersonel.Checked) sb.Append(" IsComming=1 AND ");
                    else if (cboGelmeyenPersonel.Checked) sb.Append(" IsComming=0 AND ");
                }

                if (chkIzinliPersonel.Checked != chkIzinsizPersonel.Checked)
                {
                    if (chkIzinsizPersonel.Checked) sb.Append(" (IsLet is null) AND ");
                    else if (chkIzinliPersonel.Checked) sb.Append(" (Not IsLet is null) AND ");
                }
                string filterlongarama = "";
                if (sb.ToString() != "")
                {
                    // Each fragment ends in " AND ", and cutting the last four characters leaves a
                    // trailing space. Ticking only chkGelenPersonel gives " IsComming=1 AND ",
                    // which becomes " IsComming=1 ".
                    filterlongarama = sb.ToString().Substring(0, sb.ToString().Length - 4);
                }
                _ds.Tables[0].DefaultView.RowFilter = filterlongarama;

                // Walks only the rows that pass RowFilter; rows hidden by the filter get no break
                // times.
                foreach (DataRowView drv in _ds.Tables[0].DefaultView)
                {
                    object o1;
                    if (drv["InTransactionTime"] != DBNull.Value)
                    {
                        // The window is the dateTimePicker2 time on the row's TransactionDate,
                        // plus or minus numericUpDown1 minutes (0 to 59). At 12:00 with 15 minutes
                        // it runs from 11:45 to 12:15.
                        TimeSpan ts = new TimeSpan(0, 0, Convert.ToInt32(numericUpDown1.Value), 0, 0);
                        DateTime btime = Convert.ToDateTime(drv["TransactionDate"]).Add(dateTimePicker2.Value.TimeOfDay);
                        btime = btime.Subtract(ts);
                        DateTime etime = Convert.ToDateTime(drv["TransactionDate"]).Add(dateTimePicker2.Value.TimeOfDay);
                        etime = etime.Add(ts);

                        // Direction=2 transactions of the same customer inside the window are
                        // searched, and MAX returns the latest CreatedDate, or DBNull when none
                        // match. Dates are written as #MM.dd.yyyy HH:mm:ss# literals for the
                        // DataTable expression syntax.
                        string filter = "CustomerId='" + drv["CustomerId"].ToString() + "' and  Direction=2 and CreatedDate>=#" + btime.ToString("MM.dd.yyyy HH:mm:ss") + "# And CreatedDate <=#" + etime.ToString("MM.dd.yyyy HH:mm:ss") + "#";
                        o1 = _ds.Tables[1].Compute("MAX(CreatedDate)", filter);
                        drv["InBreakTime"] = o1;
                    }
                    if (drv["OutTransactionTime"] != DBNull.Value)
                    {
                        // Mirrors the block above with dateTimePicker1, numericUpDown2 and
                        // Direction=1, and takes the earliest match with MIN.
                        TimeSpan ts = new TimeSpan(0, 0, Convert.ToInt32(numericUpDown2.Value), 0, 0);
                        DateTime btime = Convert.ToDateTime(drv["TransactionDate"]).Add(dateTimePicker1.Value.TimeOfDay);
                        btime = btime.Subtract(ts);
                        DateTime etime = Convert.ToDateTime(drv["TransactionDate"]).Add(dateTimePicker1.Value.TimeOfDay);
                        etime = etime.Add(ts);

                        string filter = "CustomerId='" + drv["CustomerId"].ToString() + "' and Direction=1 and CreatedDate>=#" + btime.ToString("MM.dd.yyyy HH:mm:ss") + "# And CreatedDate <=#" + etime.ToString("MM.dd.yyyy HH:mm:ss") + "#";
                        o1 = _ds.Tables[1].Compute("MIN(CreatedDate)", filter);
                        drv["OutBreakTime"] = o1;
                    }
                }
                // Binding the DefaultView rather than the table makes the report show only the
                // rows that passed the filter.
                rptView.LocalReport.DataSources[0].Value = _ds.Tables[0].DefaultView;

                
                // Control.Invoke runs RefreshReport on the thread that owns rptView.
                rptView.Invoke(new EventHandler(RefreshReport), new object[] { null, null });
         
            }
            catch (System.Exception ex)
            {
                // Clears the busy state through Invoke on the control's thread before showing the
                // error.
                Invoke(new EventHandler(EnableReport), new object[] { null, null });
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        
        /// <summary>
        /// Fills every parameter the report defines. argCaption gets the module name, and every
        /// other parameter gets text looked up by assembly module name, report resource name,
        /// parameter name and language. The report is then refreshed, and rptView_RenderingComplete
        /// sets its layout.
        /// </summary>
        private void RefreshReport(object sender, EventArgs e)
        {
            Microsoft.Reporting.WinForms.ReportParameterInfoCollection rpis = rptView.LocalReport.GetParameters();
            List<ReportParameter> yeniParamList = new List<ReportParameter>();
            ReportParameter yeniRaporParametreDegeri = null;
            foreach (ReportParameterInfo rpi in rpis)
            {
                yeniRaporParametreDegeri = null;
                if (rpi.Name == "argCaption")
                {
                    yeniRaporParametreDegeri = new ReportParameter(rpi.Name, ModuleInfo.ModuleName);
                }
                else
                {
                    yeniRaporParametreDegeri = new ReportParameter(
                    rpi.Name, GetControlText(Language, this.GetType().Assembly.ManifestModule.Name, rptView.LocalReport.ReportEmbeddedResource, rpi.Name, Security.Language));
                }

                yeniParamList.Add(yeniRaporParametreDegeri);
            }

            rptView.LocalReport.SetParameters(yeniParamList);
            rptView.RefreshReport();
        }

        /// <summary>
        /// Runs before the load: it stops any render still running, selects the EX report
        /// definition in place of the designer's, and fixes the filter ids.
        /// </summary>
        public override void StartLoadRecord()
        {
            rptView.CancelRendering(0);
            rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListOfDay.AccessTransationListOfDayEX.rdlc";
            // A placeholder row's value is DBNull, whose ToString is also empty, so both no
            // selection and a placeholder send an empty id.
            _CompanyId = cboCompanyId.SelectedValue == null ? "" : cboCompanyId.SelectedValue.ToString();
            _DeparmentId = cboDepartmentId.SelectedValue == null ? "" : cboDepartmentId.SelectedValue.ToString();
            _GroupId = cboGroupId.SelectedValue == null ? "" : cboGroupId.SelectedValue.ToString();
            // This busy state is undone by FinishLoadRecord or, after an error, by EnableReport.
            this.Cursor = Cursors.WaitCursor;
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
        /// Searches the viewer's child controls depth first for the control whose type name is
        /// Microsoft.Reporting.WinForms.WaitMessage and shows it in front or hides it behind. On a
        /// match, break stops the scan at that level only, while outer calls go on with their
        /// remaining children.
        /// </summary>
        void WaitingControlVisible(Control mControl, bool visible)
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
                    break;
                }

                WaitingControlVisible(c, visible);
            }
        }
        /// <summary>
        /// Has the EventHandler signature so LoadRecord can run it through Invoke; it restores the
        /// cursor, the Find button and the hidden wait message.
        /// </summary>
        void EnableReport(object o, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            btnFind.Enabled = true;
            WaitingControlVisible(rptView, false);
        }
        #endregion
        #region <<<<<<<<<<<<<<<<<<<<<<<<  START NEXT RECORD - FUNCTION  >>>>>>>>>>>>>>>>>>>>>>>

        public override void StartNextRecord()
        { 
            // Moves the host's DataManager position by one record.
            DataManager.Position= DataManager.Position+1;
        }
        #endregion     

        #region <<<<<<<<<<<<<<<<<<<<<<<<  START PREVIOUS RECORD - FUNCTION  >>>>>>>>>>>>>>>>>>>>>>>
        public override void StartPreviousRecord()
        { 
            DataManager.Position=DataManager.Position-1;
            base.StartPreviousRecord();
        }   
        #endregion

        #region <<<<<<<<<<<<<<<<<<<<<<<<  START FIRST RECORD - FUNCTION  >>>>>>>>>>>>>>>>>>>>>>>
        public override void StartFirstRecord()
        {
            DataManager.Position = 0;
            base.StartPreviousRecord();
        }
        #endregion

        #region <<<<<<<<<<<<<<<<<<<<<<<<  START LAST RECORD - FUNCTION  >>>>>>>>>>>>>>>>>>>>>>>
        public override void StartLastRecord()
        {
            DataManager.Position = DataManager.Count;
        }
        #endregion

        #region <<<<<<<<<<<<<<<<<<<<<<<<  START FILTER - FUNCTION  >>>>>>>>>>>>>>>>>>>>>>>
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
        #endregion

        #region <<<<<<<<<<<<<<<<<<<<<<<<  START REFRESH - FUNCTION  >>>>>>>>>>>>>>>>>>>>>>>
      
        public override void RefreshState() 
        {    
        }

        /// <param name="data"></param>
        protected override void SetActiveRecord(object data)
        {
        }
        #endregion
         
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFind_Click(object sender, EventArgs e)
        {
            // Clears the previous result before a new load starts.
            _ds = null;
            StartLoadRecord();
        }
         
        
         
        private void btnClear_Click(object sender, EventArgs e)
        {
        }

        /// <param name="_bar"></param>
        /// <param name="_item"></param>
        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            // Keys "1004", "1005" and "1002" match the three items added to dxExplorerBar1 in
            // InitializeComponent. Any exception from a save or print is shown in a message box.
            SaveFileDialog sfd = new SaveFileDialog();
            try
            {

                switch (_item.Key)
                {
                    case "1004":
                        sfd.Filter = "Excel File |*.xls";
                        sfd.ShowDialog();
                        // A fresh dialog leaves FileName empty when the user cancels, so nothing
                        // is saved in that case.
                        if (sfd.FileName != "")
                        {
                            Global.SaveReport(rptView.LocalReport, sfd.FileName, ReportType.Excel);
                        }
                        break;

                    case "1005":
                        sfd.Filter = "PDF File |*.pdf";
                        sfd.ShowDialog();
                        if (sfd.FileName != "")
                        {
                            Global.SaveReport(rptView.LocalReport, sfd.FileName, ReportType.Pdf);
                        }
                        break;

                    case "1002":
                        rptView.PrintDialog();
                        break;
                    case "1006":
                        sfd.Filter = "Txt File |*.txt";
                        sfd.ShowDialog();
                        if (sfd.FileName != "")
                        {
                            // The text export writes all rows of the result table, not only those
                            // that pass RowFilter.
                            SaveTxtFile(sfd.FileName, _ds.Tables[0]);
                        }
                        break;
                    case "1007":
                        break;
                    case "1008":
                        break;
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Writes one line per row: IdentityNumber as hexadecimal padded to two digits, CreatedDate
        /// as ddMMyyHHmmss, CardNumber, and Direction minus one. IdentityNumber 10 gives "0A" and
        /// Direction 2 gives "1". FileMode.Create overwrites an existing file, and a null table
        /// writes nothing.
        /// </summary>
        void SaveTxtFile(string filename, DataTable _dt)
        {
            
            FileStream fssource = null;
            StreamWriter swdest = null;
            try
            {
                
                if (_dt != null)
                {
                    fssource = File.Open(filename, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);

                    swdest = new StreamWriter(fssource);

                    string line;
                    foreach (DataRow dr in _dt.Rows)
                    {
                        line = string.Format("{0:X}", Convert.ToInt32(dr["IdentityNumber"])).PadLeft(2, '0') + "," + Convert.ToDateTime(dr["CreatedDate"].ToString()).ToString("ddMMyyHHmmss") + "," + dr["CardNumber"].ToString() + "," + (Convert.ToInt16(dr["Direction"]) - 1).ToString();

                        swdest.WriteLine(line);
                    }
                    swdest.Flush();
                    swdest.Close();

                }
            }
            catch (Exception ex)
            {
                // After a failure the writer is flushed and closed if it was created, so the file
                // handle is released before the message.
                if (swdest != null)
                {
                    swdest.Flush();
                    swdest.Close();
                }
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A failed render is left as it is; otherwise the viewer switches to print layout at
        /// full-page zoom.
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
            rptView.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.FullPage;
        }

        #region Component Designer generated code
        /// <summary>
        /// Designer layout: the criteria bar on the left, the viewer in the middle and the export
        /// bar on the right. The report resource set here is replaced in StartLoadRecord, and both
        /// minute spinners are capped at 59.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessTransationListOfDayList));
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle1 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle7 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle8 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem4 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle7 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle9 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle10 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem5 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle8 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem6 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle9 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle16 = new GarriLio.DXUI.DXExplorerBarStyle();
            this.dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxFindBar = new GarriLio.DXUI.DXExplorerBar();
            this.mrLabel8 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.mrLabel7 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.mrLabel6 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.mrLabel5 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.mrLabel4 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.chkIzinsizPersonel = new System.Windows.Forms.CheckBox();
            this.comboListBox1 = new System.Windows.Forms.ComboListBox();
            this.mrLabel3 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.chkIzinliPersonel = new System.Windows.Forms.CheckBox();
            this.cboGelmeyenPersonel = new System.Windows.Forms.CheckBox();
            this.chkGelenPersonel = new System.Windows.Forms.CheckBox();
            this.dtJobOutTime = new System.Windows.Forms.DateTimePicker();
            this.dtJobTime = new System.Windows.Forms.DateTimePicker();
            this.mrLabel1 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.cboCompanyId = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.dtStartTime = new System.Windows.Forms.DateTimePicker();
            this.label1 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.btnFind = new ApplicationManager.Controls.UIControl.MrButton();
            this.rdoOlmayanlar = new System.Windows.Forms.RadioButton();
            this.rdoOlanlar = new System.Windows.Forms.RadioButton();
            this.cboDepartmentId = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.cboGroupId = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.label37 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.label36 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.label35 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.dxExplorerBar1 = new GarriLio.DXUI.DXExplorerBar();
            this.ımageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new ApplicationManager.Controls.UIControl.MrPanel();
            this.rptView = new Microsoft.Reporting.WinForms.ReportViewer();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntmnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.cntmnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.dxExplorerPanel2 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxExplorerPanel1.SuspendLayout();
            this.dxFindBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.dxExplorerPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dxExplorerPanel1
            // 
            this.dxExplorerPanel1.AutoSort = true;
            this.dxExplorerPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dxExplorerPanel1.Controls.Add(this.dxFindBar);
            this.dxExplorerPanel1.Image = null;
            this.dxExplorerPanel1.Location = new System.Drawing.Point(3, 19);
            this.dxExplorerPanel1.Name = "dxExplorerPanel1";
            this.dxExplorerPanel1.Size = new System.Drawing.Size(238, 674);
            this.dxExplorerPanel1.TabIndex = 0;
            // 
            // dxFindBar
            // 
            this.dxFindBar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dxFindBar.Controls.Add(this.mrLabel8);
            this.dxFindBar.Controls.Add(this.mrLabel7);
            this.dxFindBar.Controls.Add(this.mrLabel6);
            this.dxFindBar.Controls.Add(this.numericUpDown2);
            this.dxFindBar.Controls.Add(this.numericUpDown1);
            this.dxFindBar.Controls.Add(this.mrLabel5);
            this.dxFindBar.Controls.Add(this.dateTimePicker1);
            this.dxFindBar.Controls.Add(this.dateTimePicker2);
            this.dxFindBar.Controls.Add(this.mrLabel4);
            this.dxFindBar.Controls.Add(this.chkIzinsizPersonel);
            this.dxFindBar.Controls.Add(this.comboListBox1);
            this.dxFindBar.Controls.Add(this.mrLabel3);
            this.dxFindBar.Controls.Add(this.chkIzinliPersonel);
            this.dxFindBar.Controls.Add(this.cboGelmeyenPersonel);
            this.dxFindBar.Controls.Add(this.chkGelenPersonel);
            this.dxFindBar.Controls.Add(this.dtJobOutTime);
            this.dxFindBar.Controls.Add(this.dtJobTime);
            this.dxFindBar.Controls.Add(this.mrLabel1);
            this.dxFindBar.Controls.Add(this.cboCompanyId);
            this.dxFindBar.Controls.Add(this.dtStartTime);
            this.dxFindBar.Controls.Add(this.label1);
            this.dxFindBar.Controls.Add(this.btnFind);
            this.dxFindBar.Controls.Add(this.rdoOlmayanlar);
            this.dxFindBar.Controls.Add(this.rdoOlanlar);
            this.dxFindBar.Controls.Add(this.cboDepartmentId);
            this.dxFindBar.Controls.Add(this.cboGroupId);
            this.dxFindBar.Controls.Add(this.label37);
            this.dxFindBar.Controls.Add(this.label36);
            this.dxFindBar.Controls.Add(this.label35);
            this.dxFindBar.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dxFindBar.ForeColor = System.Drawing.Color.Black;
            this.dxFindBar.Image = ((System.Drawing.Image)(resources.GetObject("dxFindBar.Image")));
            this.dxFindBar.Location = new System.Drawing.Point(10, 20);
            this.dxFindBar.Name = "dxFindBar";
            this.dxFindBar.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Professional;
            this.dxFindBar.Size = new System.Drawing.Size(218, 496);
            stateStyle7.BackColor = System.Drawing.Color.Honeydew;
            stateStyle7.BorderColor = System.Drawing.Color.Gray;
            stateStyle7.FadeColor = System.Drawing.Color.DarkGray;
            stateStyle7.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle7.ForeColor = System.Drawing.Color.Blue;
            dxExplorerBarStyle1.HoverStyle = stateStyle7;
            stateStyle8.BackColor = System.Drawing.Color.Transparent;
            stateStyle8.BorderColor = System.Drawing.Color.Transparent;
            stateStyle8.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle8.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle8.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle1.NormalStyle = stateStyle8;
            this.dxFindBar.Style = dxExplorerBarStyle1;
            this.dxFindBar.TabIndex = 7;
            this.dxFindBar.Text = "Kriterler";
            // 
            // mrLabel8
            // 
            this.mrLabel8.AutoSize = true;
            this.mrLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel8.Location = new System.Drawing.Point(16, 244);
            this.mrLabel8.Name = "mrLabel8";
            this.mrLabel8.Size = new System.Drawing.Size(46, 13);
            this.mrLabel8.TabIndex = 175;
            this.mrLabel8.Text = "Öğle G.";
            // 
            // mrLabel7
            // 
            this.mrLabel7.AutoSize = true;
            this.mrLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel7.Location = new System.Drawing.Point(16, 218);
            this.mrLabel7.Name = "mrLabel7";
            this.mrLabel7.Size = new System.Drawing.Size(45, 13);
            this.mrLabel7.TabIndex = 174;
            this.mrLabel7.Text = "Öğle Ç.";
            // 
            // mrLabel6
            // 
            this.mrLabel6.AutoSize = true;
            this.mrLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel6.Location = new System.Drawing.Point(144, 244);
            this.mrLabel6.Name = "mrLabel6";
            this.mrLabel6.Size = new System.Drawing.Size(21, 13);
            this.mrLabel6.TabIndex = 173;
            this.mrLabel6.Text = "+-";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new System.Drawing.Point(167, 241);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(39, 22);
            this.numericUpDown2.TabIndex = 172;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(167, 217);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(39, 22);
            this.numericUpDown1.TabIndex = 171;
            // 
            // mrLabel5
            // 
            this.mrLabel5.AutoSize = true;
            this.mrLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel5.Location = new System.Drawing.Point(144, 221);
            this.mrLabel5.Name = "mrLabel5";
            this.mrLabel5.Size = new System.Drawing.Size(21, 13);
            this.mrLabel5.TabIndex = 170;
            this.mrLabel5.Text = "+-";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker1.CustomFormat = "HH:mm:ss";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(63, 241);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowUpDown = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(80, 22);
            this.dateTimePicker1.TabIndex = 169;
            this.dateTimePicker1.Value = new System.DateTime(2012, 3, 26, 13, 0, 0, 0);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker2.CustomFormat = "HH:mm:ss";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(63, 216);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.ShowUpDown = true;
            this.dateTimePicker2.Size = new System.Drawing.Size(80, 22);
            this.dateTimePicker2.TabIndex = 168;
            this.dateTimePicker2.Value = new System.DateTime(2012, 3, 26, 12, 0, 0, 0);
            // 
            // mrLabel4
            // 
            this.mrLabel4.AutoSize = true;
            this.mrLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel4.Location = new System.Drawing.Point(103, 194);
            this.mrLabel4.Name = "mrLabel4";
            this.mrLabel4.Size = new System.Drawing.Size(12, 13);
            this.mrLabel4.TabIndex = 167;
            this.mrLabel4.Text = "-";
            // 
            // chkIzinsizPersonel
            // 
            this.chkIzinsizPersonel.AutoSize = true;
            this.chkIzinsizPersonel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkIzinsizPersonel.Location = new System.Drawing.Point(16, 104);
            this.chkIzinsizPersonel.Name = "chkIzinsizPersonel";
            this.chkIzinsizPersonel.Size = new System.Drawing.Size(120, 18);
            this.chkIzinsizPersonel.TabIndex = 163;
            this.chkIzinsizPersonel.Text = "İzinsiz Personeller";
            this.chkIzinsizPersonel.UseVisualStyleBackColor = true;
            // 
            // comboListBox1
            // 
            this.comboListBox1.CheckedValues = new object[0];
            this.comboListBox1.DisplayMember = null;
            this.comboListBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboListBox1.FormattingEnabled = true;
            this.comboListBox1.IntegralHeight = false;
            this.comboListBox1.Location = new System.Drawing.Point(19, 404);
            this.comboListBox1.Name = "comboListBox1";
            this.comboListBox1.Size = new System.Drawing.Size(192, 22);
            this.comboListBox1.TabIndex = 162;
            this.comboListBox1.ValueMember = null;
            // 
            // mrLabel3
            // 
            this.mrLabel3.AutoSize = true;
            this.mrLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel3.Location = new System.Drawing.Point(16, 387);
            this.mrLabel3.Name = "mrLabel3";
            this.mrLabel3.Size = new System.Drawing.Size(44, 13);
            this.mrLabel3.TabIndex = 161;
            this.mrLabel3.Text = "Görevi";
            // 
            // chkIzinliPersonel
            // 
            this.chkIzinliPersonel.AutoSize = true;
            this.chkIzinliPersonel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkIzinliPersonel.Location = new System.Drawing.Point(16, 80);
            this.chkIzinliPersonel.Name = "chkIzinliPersonel";
            this.chkIzinliPersonel.Size = new System.Drawing.Size(113, 18);
            this.chkIzinliPersonel.TabIndex = 160;
            this.chkIzinliPersonel.Text = "İzinli Personeller";
            this.chkIzinliPersonel.UseVisualStyleBackColor = true;
            // 
            // cboGelmeyenPersonel
            // 
            this.cboGelmeyenPersonel.AutoSize = true;
            this.cboGelmeyenPersonel.Checked = true;
            this.cboGelmeyenPersonel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cboGelmeyenPersonel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cboGelmeyenPersonel.Location = new System.Drawing.Point(16, 56);
            this.cboGelmeyenPersonel.Name = "cboGelmeyenPersonel";
            this.cboGelmeyenPersonel.Size = new System.Drawing.Size(140, 18);
            this.cboGelmeyenPersonel.TabIndex = 159;
            this.cboGelmeyenPersonel.Text = "Gelmeyen Personeller";
            this.cboGelmeyenPersonel.UseVisualStyleBackColor = true;
            // 
            // chkGelenPersonel
            // 
            this.chkGelenPersonel.AutoSize = true;
            this.chkGelenPersonel.Checked = true;
            this.chkGelenPersonel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGelenPersonel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkGelenPersonel.Location = new System.Drawing.Point(16, 32);
            this.chkGelenPersonel.Name = "chkGelenPersonel";
            this.chkGelenPersonel.Size = new System.Drawing.Size(118, 18);
            this.chkGelenPersonel.TabIndex = 158;
            this.chkGelenPersonel.Text = "Gelen Personeller";
            this.chkGelenPersonel.UseVisualStyleBackColor = true;
            // 
            // dtJobOutTime
            // 
            this.dtJobOutTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtJobOutTime.CustomFormat = "HH:mm:ss";
            this.dtJobOutTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtJobOutTime.Location = new System.Drawing.Point(121, 190);
            this.dtJobOutTime.Name = "dtJobOutTime";
            this.dtJobOutTime.ShowUpDown = true;
            this.dtJobOutTime.Size = new System.Drawing.Size(80, 22);
            this.dtJobOutTime.TabIndex = 157;
            // 
            // dtJobTime
            // 
            this.dtJobTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtJobTime.CustomFormat = "HH:mm:ss";
            this.dtJobTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtJobTime.Location = new System.Drawing.Point(16, 190);
            this.dtJobTime.Name = "dtJobTime";
            this.dtJobTime.ShowUpDown = true;
            this.dtJobTime.Size = new System.Drawing.Size(80, 22);
            this.dtJobTime.TabIndex = 155;
            // 
            // mrLabel1
            // 
            this.mrLabel1.AutoSize = true;
            this.mrLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel1.Location = new System.Drawing.Point(16, 174);
            this.mrLabel1.Name = "mrLabel1";
            this.mrLabel1.Size = new System.Drawing.Size(157, 13);
            this.mrLabel1.TabIndex = 154;
            this.mrLabel1.Text = "Mesai Başlangıç-Bitiş Saati";
            // 
            // cboCompanyId
            // 
            this.cboCompanyId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCompanyId.FormattingEnabled = true;
            this.cboCompanyId.Location = new System.Drawing.Point(16, 291);
            this.cboCompanyId.Name = "cboCompanyId";
            this.cboCompanyId.Size = new System.Drawing.Size(195, 22);
            this.cboCompanyId.TabIndex = 147;
            // 
            // dtStartTime
            // 
            this.dtStartTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtStartTime.CustomFormat = "dd.MM.yyyy";
            this.dtStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStartTime.Location = new System.Drawing.Point(16, 145);
            this.dtStartTime.Name = "dtStartTime";
            this.dtStartTime.Size = new System.Drawing.Size(195, 22);
            this.dtStartTime.TabIndex = 22;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 128);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 14);
            this.label1.TabIndex = 21;
            this.label1.Text = "Tarih";
            // 
            // btnFind
            // 
            this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFind.BackColor = System.Drawing.Color.White;
            this.btnFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFind.ForeColor = System.Drawing.Color.Black;
            this.btnFind.Location = new System.Drawing.Point(133, 458);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(78, 25);
            this.btnFind.TabIndex = 16;
            this.btnFind.Text = "Göster";
            this.btnFind.UseVisualStyleBackColor = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // rdoOlmayanlar
            // 
            this.rdoOlmayanlar.AutoSize = true;
            this.rdoOlmayanlar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.rdoOlmayanlar.Location = new System.Drawing.Point(100, 428);
            this.rdoOlmayanlar.Name = "rdoOlmayanlar";
            this.rdoOlmayanlar.Size = new System.Drawing.Size(79, 17);
            this.rdoOlmayanlar.TabIndex = 166;
            this.rdoOlmayanlar.Text = "Olmayanlar";
            this.rdoOlmayanlar.UseVisualStyleBackColor = true;
            // 
            // rdoOlanlar
            // 
            this.rdoOlanlar.AutoSize = true;
            this.rdoOlanlar.Checked = true;
            this.rdoOlanlar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.rdoOlanlar.Location = new System.Drawing.Point(19, 428);
            this.rdoOlanlar.Name = "rdoOlanlar";
            this.rdoOlanlar.Size = new System.Drawing.Size(59, 17);
            this.rdoOlanlar.TabIndex = 165;
            this.rdoOlanlar.TabStop = true;
            this.rdoOlanlar.Text = "Olanlar";
            this.rdoOlanlar.UseVisualStyleBackColor = true;
            // 
            // cboDepartmentId
            // 
            this.cboDepartmentId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDepartmentId.FormattingEnabled = true;
            this.cboDepartmentId.Location = new System.Drawing.Point(16, 364);
            this.cboDepartmentId.Name = "cboDepartmentId";
            this.cboDepartmentId.Size = new System.Drawing.Size(195, 22);
            this.cboDepartmentId.TabIndex = 149;
            // 
            // cboGroupId
            // 
            this.cboGroupId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboGroupId.FormattingEnabled = true;
            this.cboGroupId.Location = new System.Drawing.Point(16, 328);
            this.cboGroupId.Name = "cboGroupId";
            this.cboGroupId.Size = new System.Drawing.Size(195, 22);
            this.cboGroupId.TabIndex = 148;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label37.Location = new System.Drawing.Point(16, 350);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(49, 13);
            this.label37.TabIndex = 145;
            this.label37.Text = "Bölümü";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label36.Location = new System.Drawing.Point(16, 312);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(92, 13);
            this.label36.TabIndex = 143;
            this.label36.Text = "Departman Adı";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label35.Location = new System.Drawing.Point(16, 277);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(60, 13);
            this.label35.TabIndex = 141;
            this.label35.Text = "Firma Adı";
            // 
            // dxExplorerBar1
            // 
            this.dxExplorerBar1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.dxExplorerBar1.ForeColor = System.Drawing.Color.White;
            this.dxExplorerBar1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBar1.Image")));
            dxExplorerBarItem4.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem4.Bounds = new System.Drawing.Rectangle(15, 35, 150, 17);
            dxExplorerBarItem4.Description = null;
            dxExplorerBarItem4.Enabled = true;
            dxExplorerBarItem4.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem4.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem1.Image")));
            dxExplorerBarItem4.Key = "1004";
            stateStyle9.BackColor = System.Drawing.Color.Honeydew;
            stateStyle9.BorderColor = System.Drawing.Color.Gray;
            stateStyle9.FadeColor = System.Drawing.Color.DarkGray;
            stateStyle9.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle9.ForeColor = System.Drawing.Color.Blue;
            dxExplorerBarStyle7.HoverStyle = stateStyle9;
            stateStyle10.BackColor = System.Drawing.Color.Transparent;
            stateStyle10.BorderColor = System.Drawing.Color.Transparent;
            stateStyle10.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle10.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle10.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle7.NormalStyle = stateStyle10;
            dxExplorerBarItem4.Style = dxExplorerBarStyle7;
            dxExplorerBarItem4.Tag = null;
            dxExplorerBarItem4.Text = "Excel Olarak Kaydet";
            dxExplorerBarItem5.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem5.Bounds = new System.Drawing.Rectangle(15, 57, 150, 17);
            dxExplorerBarItem5.Description = null;
            dxExplorerBarItem5.Enabled = true;
            dxExplorerBarItem5.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem5.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem2.Image")));
            dxExplorerBarItem5.Key = "1005";
            dxExplorerBarStyle8.HoverStyle = stateStyle9;
            dxExplorerBarStyle8.NormalStyle = stateStyle10;
            dxExplorerBarItem5.Style = dxExplorerBarStyle8;
            dxExplorerBarItem5.Tag = null;
            dxExplorerBarItem5.Text = "Pdf Olarak Kaydet";
            dxExplorerBarItem6.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem6.Bounds = new System.Drawing.Rectangle(15, 79, 150, 17);
            dxExplorerBarItem6.Description = null;
            dxExplorerBarItem6.Enabled = true;
            dxExplorerBarItem6.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem6.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem3.Image")));
            dxExplorerBarItem6.Key = "1002";
            dxExplorerBarStyle9.HoverStyle = stateStyle9;
            dxExplorerBarStyle9.NormalStyle = stateStyle10;
            dxExplorerBarItem6.Style = dxExplorerBarStyle9;
            dxExplorerBarItem6.Tag = null;
            dxExplorerBarItem6.Text = "Yazdır";
            this.dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            dxExplorerBarItem4,
            dxExplorerBarItem5,
            dxExplorerBarItem6});
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 130);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Professional;
            this.dxExplorerBar1.Size = new System.Drawing.Size(180, 110);
            dxExplorerBarStyle16.HoverStyle = stateStyle9;
            dxExplorerBarStyle16.NormalStyle = stateStyle10;
            this.dxExplorerBar1.Style = dxExplorerBarStyle16;
            this.dxExplorerBar1.TabIndex = 10;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new GarriLio.DXUI.DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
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
            this.rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListOfMounEarlyGoi" +
    "ng.AccessTransationListOfDayEarlyGoing.rdlc";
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
            // dxExplorerPanel2
            // 
            this.dxExplorerPanel2.AutoSort = true;
            this.dxExplorerPanel2.Controls.Add(this.dxExplorerBar1);
            this.dxExplorerPanel2.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerPanel2.Image")));
            this.dxExplorerPanel2.Location = new System.Drawing.Point(656, 48);
            this.dxExplorerPanel2.Name = "dxExplorerPanel2";
            this.dxExplorerPanel2.Size = new System.Drawing.Size(200, 594);
            this.dxExplorerPanel2.TabIndex = 2;
            // 
            // AccessTransationListOfDayList
            // 
            this.CaptionImage = ((System.Drawing.Image)(resources.GetObject("$this.CaptionImage")));
            this.Controls.Add(this.dxExplorerPanel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dxExplorerPanel1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Öğrenci Listesi";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "AccessTransationListOfDayList";
            this.Panel = this.panel1;
            this.RightControl = this.dxExplorerPanel2;
            this.Size = new System.Drawing.Size(928, 386);
            this.dxExplorerPanel1.ResumeLayout(false);
            this.dxFindBar.ResumeLayout(false);
            this.dxFindBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.dxExplorerPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
