/*
 * Report screen that lists access transactions falling on holidays, filtered by date range, work
 * hours, company, group, department and task, and shows them in a ReportViewer. The constructor
 * points four web service proxies at the configured base URL and gives each a security header.
 * Initialize fetches lookup sets, saved work hours and holiday details, and FinishInitialize binds
 * them into cascading combos and enables the find bar. A search starts in btnFind_Click, where
 * StartLoadRecord snapshots the combo ids into fields and shows a waiting state before the base
 * load step. LoadRecord queries the transactions, keeps those on the chosen holiday kinds and
 * binds them to the report, using Invoke to reach the viewer's thread for RefreshReport or
 * EnableReport. The action bar prints or exports the rendered report, and a text export writes the
 * raw service result.
 */
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using ApplicationManager;
using ApplicationManager.Interface;
using ApplicationManager.Controls;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ApplicationManager.Attribute;
using System.Data;
using System;
using Microsoft.Reporting.WinForms;
using System.IO;

namespace CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListOfHolidayForDepartment
{
    /// <summary>
    /// The attribute carries the GUID that identifies this plugin plus its Turkish description and
    /// caption; the trailing true and 0 are passed as they stand.
    /// </summary>
    [PluginAttribute("7E4C0C5B-3B72-420a-A481-13F843B30A6D", "Tatil Günlerindeki Geçiş Kayıtlarını yazdırır veya görüntüler", "Tatil Günleri Geçiş Raporu (Departman B.)", true, 0)]
    public class AccessTransationListOfHolidayList : DXContainerControl
    {
        #region Variable Defination

        /// <summary>
        /// Each proxy is paired with its own SecurityHeader; the constructor fills every header
        /// with the database name and user id and assigns it as the proxy's SecurityHeaderValue
        /// before any service call is made.
        /// </summary>
        srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();

        srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        /// <summary>
        /// Unlike the other three headers, this one is not part of the chained assignment in the
        /// constructor and is filled on its own lines.
        /// </summary>
        srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();
        srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();
        srvcPdksManagement.PdksManagement _srvPdksManager = new srvcPdksManagement.PdksManagement();
        srvcPdksManagement.SecurityHeader _PdksSecurity = new srvcPdksManagement.SecurityHeader();

       
        /// <summary>
        /// Raw result of the last transaction query; btnFind_Click clears it, and the text export
        /// reads its first table, so if no search has completed the export hits a null reference,
        /// which is reported in the error box.
        /// </summary>
        private DataSet _ds = null;

        /// <summary>
        /// Defined holidays, read once in Initialize; LoadRecord uses StartHoliday, EndHoliday and
        /// Description from its first table.
        /// </summary>
        private DataSet _dsHolidayDetail;
        /// <summary>
        /// Lookup sets from Initialize; FinishInitialize reshapes _dsGroups into a three-table set
        /// (Groups, Deparments, Companys) joined by relations that drive the cascading combos.
        /// </summary>
        private DataSet _dsCompanies;
        private DataSet _dsGroups;
        private DataSet _dsDeparments;
        private DataSet _dsTasks;

        private string _PermissionNumbers = null;

        private string _NameLastName;
        private string _CustomerCode;
        private string _CompanyName;
        private string _DepartmentName;
        private string _GroupName;

        /// <summary>
        /// Together with _DeparmentId and _GroupId, a snapshot of the combo selection taken in
        /// StartLoadRecord, so LoadRecord can pass ids to the service without reading controls; no
        /// selection gives an empty string.
        /// </summary>
        private string _CompanyId;
        private string _DeparmentId;
        private string _GroupId;

        /// <summary>
        /// Saved work start and end times as returned by GET_PLUGIN_CUSTOMIZE; LoadRecord writes
        /// two yyyy/MM/dd HH:mm:ss values joined by ';', and FinishInitialize splits them back.
        /// Empty means nothing to restore.
        /// </summary>
        private String StartEndTime="";
        #endregion

        public AccessTransationListOfHolidayList()
        {
            InitializeComponent();

             try
            {
                // The endpoint is the base URL plus the proxy's class name plus .asmx, so this
                // proxy ends in ReportManagement.asmx and the others in CustomerManagement.asmx,
                // PdksManagement.asmx and AccessManagement.asmx.
                _srvcReportManagement.Url = base.Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";
                // Chained assignment gives the Pdks, Customer and Report headers the same database
                // name and user id.
                _PdksSecurity.DataBase = _CUSSecurity.DataBase = _CSSecurityHeader.DataBase = base.Security.DataBaseName;
                _PdksSecurity.UserId = _CUSSecurity.UserId = _CSSecurityHeader.UserId = base.Security.UserId;
                _srvcReportManagement.SecurityHeaderValue = _CSSecurityHeader;

                _srvcCustomerManagement.Url = base.Settings.URL + _srvcCustomerManagement.GetType().Name + ".asmx";
                _srvcCustomerManagement.SecurityHeaderValue = _CUSSecurity;

               
                _srvPdksManager.Url = base.Settings.URL + _srvPdksManager.GetType().Name + ".asmx";
                _srvPdksManager.SecurityHeaderValue = _PdksSecurity;


                _srvAccessManager.Url = base.Settings.URL + _srvAccessManager.GetType().Name + ".asmx";
                _ACSecurityHeader.DataBase = base.Security.DataBaseName;
                _ACSecurityHeader.UserId = base.Security.UserId;
                _srvAccessManager.SecurityHeaderValue = _ACSecurityHeader;



                // The find bar stays disabled until FinishInitialize has bound its lists, so a
                // search can't start against empty combos. A failure anywhere above is swallowed
                // and skips these UI settings.
                dxFindBar.Enabled = false;
                dxFindBar.Image = null;
                rptView.ForeColor = System.Drawing.Color.Black;
            }
            catch (Exception)
            {
                
            }
            
        }
        
        #region Control Defination
        #region UpdateLanguage

        /// <summary>
        /// After the base translation, each action item's text is looked up by its Key (1004, 1005,
        /// 1002) under DxExplorerBar/ItemMessage in the user's language.
        /// </summary>
        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);
            foreach (GarriLio.DXUI.DXExplorerBarItem item in this.dxExplorerBar1.Items)
            {
                item.Text = base.GetControlText(base.Language, "DxExplorerBar", "ItemMessage", item.Key, base.Security.Language);
            }
        }

        #endregion

        #region StartInitialize

        /// <summary>
        /// Toolbar flags are set and applied with SetToolBarSetting before the base start step
        /// runs: Find on, New off.
        /// </summary>
        public override void StartInitialize()
        {
            Toolbarsettings.FindButton = true;
            Toolbarsettings.NewButton = false;
            Toolbarsettings.SetToolBarSetting();
            base.StartInitialize();

        }

        #endregion

        #region Initialize

        /// <summary>
        /// Loads every lookup the screen needs in sequence; base.Initialize runs only after all
        /// calls return. On any failure the message is shown and the current thread is aborted, so
        /// FinishInitialize data may be missing.
        /// </summary>
        public override void Initialize()
        {

            try
            {
                // Joining the current thread with a timeout cannot complete, so it simply blocks
                // for 100 ms before the service calls.
                Thread.CurrentThread.Join(100);
              
                _dsCompanies = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);
                _dsGroups = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);
                _dsDeparments = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);
                _dsTasks = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_TASKS(null, null, null, null, true);
                // Slot 1 of this module's customization holds the work-hour pair that LoadRecord
                // saves.
                StartEndTime = _srvcReportManagement.GET_PLUGIN_CUSTOMIZE(base.ModuleInfo.ModuleId,1);

                _dsHolidayDetail =_srvPdksManager.GET_PDKS_HOLIDAYS_DETAIL();
                
                base.Initialize();
                
            }
            catch (Exception _err)
            {
                base.ErrorMessage(_err.Message);
                Thread.CurrentThread.Abort();
            }
        }

        #endregion

        #region FinishInitialize

        /// <summary>
        /// Builds the combo data on the UI side: placeholder rows, relation-linked tables and
        /// binding sources, then the fixed holiday list and the default times. Binding errors are
        /// swallowed, but the date and time defaults below still run.
        /// </summary>
        protected override void FinishInitialize()
        {
            try
            {

                // A blank row at index 0 with a '<...>' caption from Combobox/ItemMessage key 1000
                // acts as the nothing-selected entry; its CompanyId is DBNull.
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1000", base.Security.Language) + ">";

                _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
                _dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1001", base.Security.Language) + ">";
                _dsGroups.Tables[0].TableName = "Groups";


                // Departments are copied because a DataTable can belong to only one DataSet, and
                // this copy is added to _dsGroups.
                DataTable dt = _dsDeparments.Tables[0].Copy();
                dt.TableName = "Deparments";

                dt.Rows.InsertAt(dt.NewRow(), 0);
                dt.Rows[0]["DepartmentName"] = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1002", base.Security.Language) + ">";

                _dsGroups.Tables.Add(dt);

                 // The company copy is taken after its placeholder row was inserted, so the
                 // Companys table also starts with the blank entry.
                 dt = _dsCompanies.Tables[0].Copy();
                dt.TableName = "Companys";

                _dsGroups.Tables.Add(dt);
                // Constraints are switched off before the relations are added, so child rows whose
                // key has no matching parent row don't raise constraint errors.
                _dsGroups.EnforceConstraints = false;
                // Companys is the parent of Groups, joined on CompanyId = CustomerCompanyId.
                _dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY", _dsGroups.Tables["Companys"].Columns["CompanyId"], _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);
                
                BindingSource bsComapnys = new BindingSource(_dsGroups, "Companys");
                _dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT", _dsGroups.Tables["Groups"].Columns["CustomerGroupId"], _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);
                // bsGroups binds through bsComapnys to the relation name, so it lists only groups
                // of the current company; bsDeparments does the same through bsGroups on GroupsRT.
                // Picking a company narrows the groups, and picking a group narrows the
                // departments.
                BindingSource bsGroups = new BindingSource(bsComapnys, "GroupsRTCOMPNY");
                BindingSource bsDeparments = new BindingSource(bsGroups, "GroupsRT");

               
                // ValueMember decides what StartLoadRecord reads: CompanyId here, CustomerGroupId
                // and CustomerDepartmentId below.
                cboCompanyId.DisplayMember = "CompanyName";
                cboCompanyId.ValueMember = "CompanyId";
                cboCompanyId.DataSource = bsComapnys;


                cboGroupId.DisplayMember = "GroupName";
                cboGroupId.ValueMember = "CustomerGroupId";
                cboGroupId.DataSource = bsGroups;

                cboDepartmentId.DisplayMember = "DepartmentName";
                cboDepartmentId.ValueMember = "CustomerDepartmentId";
                cboDepartmentId.DataSource = bsDeparments;


                // After binding, the group and department boxes are given the placeholder captions
                // from keys 1001 and 1002 as their displayed text.
                cboGroupId.Text = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1001", base.Security.Language) + ">";
                cboDepartmentId.Text = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1002", base.Security.Language) + ">";

                // Checked TaskId values feed the quoted id list built in LoadRecord.
                comboListBox1.DisplayMember = "TaskName";
                comboListBox1.ValueMember = "TaskId";
                comboListBox1.DataSource = _dsTasks.Tables[0];


                // Fixed holiday kinds: value 0 selects the defined holidays from _dsHolidayDetail,
                // 1 Saturdays and 2 Sundays, matching the checks in LoadRecord; all three start
                // checked.
                DataTable dtHolidays = new DataTable();
                dtHolidays.Columns.Add("Id", typeof(int));
                dtHolidays.Columns.Add("Name", typeof(string));

                dtHolidays.Rows.Add(0, "Tanımlanmış Tatil Günleri");
                dtHolidays.Rows.Add(1, "Cumartesi");
                dtHolidays.Rows.Add(2, "Pazar");

                cboHolidays.DisplayMember = "Name";
                cboHolidays.ValueMember = "Id";
                cboHolidays.DataSource = dtHolidays;
                cboHolidays.CheckedValues = new object[] {0,1,2 };

            }
            catch (Exception)
            { }

           

            // Outside the try, so the date range is set to today and the work hours to 08:30 and
            // 18:00 even if binding failed.
            dtStartTime.Value = DateTime.Now.Date;

            dtStartTime.Value = DateTime.Now.Date;
            dtEndTime.Value = DateTime.Now.Date;
            dtJobTime.Value = new DateTime( DateTime.Now.Year,  DateTime.Now.Month, DateTime.Now.Day, 8, 30, 0, 0);
            dtJobOutTime.Value = new DateTime( DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 18, 00, 0, 0);


            // Only the time of day is used: a saved pair whose parts read 09:00:00 and 17:30:00
            // puts today at 09:00 and 17:30 in the pickers. If the second part is missing or fails
            // to parse, the first time is kept and the end stays at 18:00.
            if (StartEndTime != "")
            {
                try
                {
                    string[] times = StartEndTime.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);

                    DateTime dtStartEnd = Convert.ToDateTime(times[0]);

                    dtJobTime.Value  = DateTime.Now.Date.Add(dtStartEnd.TimeOfDay);
                    dtStartEnd = Convert.ToDateTime(times[1]);
                    dtJobOutTime.Value  = DateTime.Now.Date.Add(dtStartEnd.TimeOfDay);
                }

                catch (Exception)
                {
                }
                
            }

            
            // Criteria become usable only now that every list is bound.
            this.dxFindBar.Enabled = true;
        }

        #endregion

        #region OpenRecord

        public override void OpenRecord()
        {
            base.OpenRecord();
        }

        #endregion

        #region StartOpenRecord

        /// <summary>
        /// No-op override; like the other empty record steps below, it adds nothing to the base
        /// cycle.
        /// </summary>
        public override void StartOpenRecord()
        {
        }

        #endregion

        #region NewRecord

        public override void NewRecord()
        {
        }

        #endregion

        #region StartNewRecord

        public override void StartNewRecord()
        {
            base.StartNewRecord();
        }

        #endregion

        #region FinishNewRecord

        protected override void FinishNewRecord()
        {
        }

        #endregion

        #region DeleteRecord

        public override void DeleteRecord()
        {
        }

        #endregion

        #region StartDeleteRecord

        public override void StartDeleteRecord()
        {
            base.StartDeleteRecord();
        }

        #endregion

        #region FinishDeleteRecord

        protected override void FinishDeleteRecord()
        {

        }

        #endregion

        #region LoadRecord

        /// <summary>
        /// Saves the work hours, queries transactions for the chosen criteria, copies the ones on
        /// the selected holiday kinds into a keyed table and binds that table's view to the report.
        /// It touches the viewer only through Invoke, so it can run on a worker thread.
        /// </summary>
        public override void LoadRecord()
        {
          
            try
            {
               
                // Saved before querying, so the next Initialize restores these hours; 08:30 and
                // 18:00 are written as two yyyy/MM/dd HH:mm:ss strings ending in 08:30:00 and
                // 18:00:00, joined by ';'.
                _srvcReportManagement.SET_PLUGIN_CUSTOMIZE(base.ModuleInfo.ModuleId, 1, dtJobTime.Value.ToString("yyyy/MM/dd HH:mm:ss") + ";" + dtJobOutTime.Value.ToString("yyyy/MM/dd HH:mm:ss"));
               
                // The data source name must match the dataset name in the report definition; its
                // value is set once the filtered table is ready.
                rptView.LocalReport.DataSources.Clear();
                rptView.LocalReport.DataSources.Add(new ReportDataSource("CUSTOMER_TRANSACTION_EARYL_LATE_LETS"));

                

                // Checked task ids 3 and 7 give '3','7' after the trailing comma is cut; no
                // checked task leaves an empty string.
                string TaskIds = "";
                foreach (object o in (object[])comboListBox1.CheckedValues)
                {
                    TaskIds += "'" + o.ToString() + "',";
                }

                if (TaskIds != "")
                {
                    TaskIds = TaskIds.Substring(0, TaskIds.Length - 1);
                }
                // The end date is stretched to 23:59:59 so the whole last day is included; the
                // work hours go as TimeSpans, the three ids may be empty strings, and the radio
                // choice goes as rdoOlmayanlar.Checked.
                _ds = _srvcReportManagement.GET_CUSTOMER_TRANSACTION_LETS(dtStartTime.Value.Date, dtEndTime.Value.Date.Add(new TimeSpan(23, 59, 59)), dtJobTime.Value.TimeOfDay, dtJobOutTime.Value.TimeOfDay, _CompanyId, _GroupId, _DeparmentId, TaskIds,rdoOlmayanlar.Checked);
                // Clone copies the columns only. With RowId as primary key, a row already added
                // under an earlier holiday kind throws on Add and the inner catch drops it, so
                // each transaction appears once with the first label it got: defined holiday, then
                // Saturday, then Sunday.
                DataTable dt = _ds.Tables[0].Clone();
                dt.PrimaryKey = new DataColumn[] { dt.Columns["RowId"] };
                bool isTanimsizBayrams = false, isCumartesiTatili = false, isPazarTatili = false;
                // Each checked value sets one flag; values other than 0, 1 and 2 are ignored.
                foreach (object item in (object[])cboHolidays.CheckedValues)
                {
                    if (Convert.ToInt16(item) == 0)
                    {
                        isTanimsizBayrams = true;
                    }
                    else if (Convert.ToInt16(item) == 1)
                    {
                        isCumartesiTatili = true;
                    }
                    else if (Convert.ToInt16(item) == 2)
                    {
                        isPazarTatili = true;
                    }
                }


                try
                {
                    if (isTanimsizBayrams)
                    {
                        // Each holiday's StartHoliday and EndHoliday are cut to their dates and
                        // written in MM.dd.yyyy form inside # delimiters for the Select
                        // expression; only rows with IsComming=1 are picked.
                        foreach (DataRow row in _dsHolidayDetail.Tables[0].Rows)
                        {
                            DataRow[] _drT = _ds.Tables[0].Select("IsComming=1 And (TransactionDate>=#" + Convert.ToDateTime(row["StartHoliday"]).Date.ToString("MM.dd.yyyy HH:mm:ss") + "# and TransactionDate<=#" + Convert.ToDateTime(row["EndHoliday"]).Date.ToString("MM.dd.yyyy HH:mm:ss") + "#)");
                            foreach (DataRow _row in _drT)
                            {
                                try
                                {
                                    DataRow _theRow = dt.NewRow();
                                    _theRow.ItemArray = _row.ItemArray;
                                    // The copied row keeps every column of the source row except
                                    // LetTimeName, which gets the holiday's Description for the
                                    // report.
                                    _theRow["LetTimeName"] = row["Description"].ToString();
                                    dt.Rows.Add(_theRow);
                                }
                                catch (Exception)
                                {

                                }
                            }
                        }
                    }
                    // Local copy of the start date that shadows the picker field; the loops walk
                    // from it to the end date one day at a time, so a Monday-to-Sunday range
                    // visits one Saturday and one Sunday.
                    DateTime dtStartTime = this.dtStartTime.Value.Date;
                    if (isCumartesiTatili)
                    {
                        for (DateTime dtmIs = dtStartTime; dtmIs <= this.dtEndTime.Value.Date; dtmIs = dtmIs.AddDays(1))
                        {
                            if (dtmIs.DayOfWeek == DayOfWeek.Saturday)
                            {
                                // Same IsComming=1 pick as for defined holidays, with the day
                                // itself as both bounds, labelled as a Saturday entry.
                                DataRow[] _dr = _ds.Tables[0].Select("IsComming=1 And (TransactionDate>=#" + dtmIs.ToString("MM.dd.yyyy HH:mm:ss") + "# and TransactionDate<=#" + dtmIs.ToString("MM.dd.yyyy HH:mm:ss") + "#)");
                                foreach (DataRow _row in _dr)
                                {
                                    try
                                    {
                                        DataRow _theRow = dt.NewRow();
                                        _theRow.ItemArray = _row.ItemArray;
                                        _theRow["LetTimeName"] = "Hafta Sonu (Cumartesi)";
                                        dt.Rows.Add(_theRow);
                                    }
                                    catch (Exception)
                                    {

                                    }
                                }
                            }

                        }
                    }
                    if (isPazarTatili)
                    {
                        for (DateTime dtmIs = dtStartTime; dtmIs <= this.dtEndTime.Value.Date; dtmIs = dtmIs.AddDays(1))
                        {
                            if (dtmIs.DayOfWeek == DayOfWeek.Sunday)
                            {
                                // Sunday pass, built like the Saturday one but with slashes in the
                                // date text.
                                DataRow[] _dr = _ds.Tables[0].Select("IsComming=1 And (TransactionDate>=#" + dtmIs.ToString("MM/dd/yyyy HH:mm:ss") + "# and TransactionDate<=#" + dtmIs.ToString("MM/dd/yyyy HH:mm:ss") + "#)");
                                foreach (DataRow _row in _dr)
                                {
                                    try
                                    {
                                        DataRow _theRow = dt.NewRow();
                                        _theRow.ItemArray = _row.ItemArray;
                                        _theRow["LetTimeName"] = "Hafta Sonu (Pazar)";
                                        dt.Rows.Add(_theRow);
                                    }
                                    catch (Exception)
                                    {

                                    }
                                }
                            }

                        }
                    }


                }
                catch (Exception ex)
                {
                    // A failure while collecting is shown, but the rows gathered so far are still
                    // bound below.
                    base.ErrorMessage(ex.Message);
                }
                // The table name matches the report data source registered above.
                dt.TableName = "CUSTOMER_TRANSACTION_EARYL_LATE_LETS";
                string rowFilter = "";

                if (rowFilter != "")
                {
                    rowFilter = rowFilter.Substring(0, rowFilter.Length - 4);
                }

                // An empty RowFilter leaves every collected row in the view.
                dt.DefaultView.RowFilter = rowFilter;
                // The view, not the table, becomes the data source value, so its filter applies to
                // what the report shows.
                rptView.LocalReport.DataSources[0].Value = dt.DefaultView;

                // Invoke runs RefreshReport on the thread that owns rptView, since parameters and
                // rendering must be handled there.
                rptView.Invoke( new EventHandler(RefreshReport),new object[] { null, null });
                
            }
            catch (Exception _err)
            {
                // EnableReport is invoked first so the cursor, find button and waiting overlay are
                // restored before the error message and the thread abort.
                this.Invoke(new EventHandler(EnableReport), new object[] { null, null });
                base.ErrorMessage(_err.Message);
                Thread.CurrentThread.Abort();
            }
        }

        /// <summary>
        /// Fills every parameter the report declares: argCaption gets the module name, and any
        /// other gets a localized text looked up by assembly module name, embedded report resource
        /// and parameter name. Parameters are set before RefreshReport renders.
        /// </summary>
        private void RefreshReport(object sender, EventArgs e)
        {

            ReportParameterInfoCollection parameterinfo = rptView.LocalReport.GetParameters();
            List<ReportParameter> _parameter = new List<ReportParameter>();
            ReportParameter r;
            foreach (ReportParameterInfo _param in (ReadOnlyCollection<ReportParameterInfo>)parameterinfo)
            {
                r = null;
                if (_param.Name == "argCaption")
                {
                    r = new ReportParameter(_param.Name, base.ModuleInfo.ModuleName);
                }
                else
                {
                    r = new ReportParameter(_param.Name, base.GetControlText(base.Language, this.GetType().Assembly.ManifestModule.Name, rptView.LocalReport.ReportEmbeddedResource, _param.Name, base.Security.Language));
                }
                _parameter.Add(r);
            }

            rptView.LocalReport.SetParameters(_parameter);



            rptView.RefreshReport();
        }

        #endregion

        #region StartLoadRecord

        /// <summary>
        /// Runs on the UI side before the load: cancels any render in progress, selects the report
        /// definition, snapshots the combo values and puts the screen in a waiting state with
        /// btnFind disabled until FinishLoadRecord or EnableReport turns it back on.
        /// </summary>
        public override void StartLoadRecord()
        {

            rptView.CancelRendering(0);
            rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListOfHolidayForDepartment.AccessTransationListOfHoliday.rdlc";


            // A null selection becomes an empty string, and so does the placeholder row, whose
            // DBNull value converts to an empty string.
            _CompanyId = cboCompanyId.SelectedValue == null ? "" : cboCompanyId.SelectedValue.ToString();
            _DeparmentId = cboDepartmentId.SelectedValue == null ? "" : cboDepartmentId.SelectedValue.ToString();
            _GroupId = cboGroupId.SelectedValue == null ? "" : cboGroupId.SelectedValue.ToString();

            this.Cursor = Cursors.WaitCursor;
            WaitingControlVisible(rptView, true);
            btnFind.Enabled = false;
            base.StartLoadRecord();
        }

        #endregion

        #region FinishLoadRecord

        /// <summary>
        /// Restores the cursor and the find button once the load step completes.
        /// </summary>
        protected override void FinishLoadRecord()
        {
            this.Cursor = Cursors.Default;
            btnFind.Enabled = true;

        }

        #endregion
        /// <summary>
        /// Depth-first search of the child controls for the viewer's internal WaitMessage control,
        /// matched by full type name. A match is shown and brought to front, or hidden and sent
        /// back, and the return ends that level's loop. A match found in a nested call doesn't stop
        /// the outer loops, so any other WaitMessage controls are updated too.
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
                {
                    WaitingControlVisible(c, visible);
                }
            }
        }
        /// <summary>
        /// Has the EventHandler signature so it can be passed to Invoke; undoes the waiting state
        /// set in StartLoadRecord.
        /// </summary>
        private void EnableReport(object o, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            btnFind.Enabled = true;
            WaitingControlVisible(rptView, false);
        }

        #region StartNextRecord

        public override void StartNextRecord()
        {
            // Steps the base DataManager forward by one; range handling is left to the
            // DataManager.
            base.DataManager.Position += 1;
        }

        #endregion
       
        #region StartPreviousRecord

        public override void StartPreviousRecord()
        {
            base.DataManager.Position -= 1;
            base.StartPreviousRecord(); 
        }

        #endregion

        #region StartFirstRecord

        public override void StartFirstRecord()
        {
            base.DataManager.Position = 0;
            base.StartPreviousRecord();
        }

        #endregion

        #region StartLastRecord

        public override void StartLastRecord()
        {
            // Count is one past the last index.
            base.DataManager.Position = base.DataManager.Count;
        }

        #endregion

        #region StartFilterRecord

        public override void StartFilterRecord()
        {
            // Each trigger of the filter action flips the criteria bar between shown and hidden.
            this.dxFindBar.Visible = !this.dxFindBar.Visible;
        }

        #endregion

        #region FilterRecord

        public override void FilterRecord()
        {
        }

        #endregion

        #region FinishFilterRecord

        protected override void FinishFilterRecord()
        {
            base.FinishFilterRecord();
        }

        #endregion

        #region RefreshState

        public override void RefreshState()
        {
        }

        #endregion

        #region SetActiveRecord

        protected override void SetActiveRecord(object data)
        {
        }

        #endregion

        #endregion

        #region Events

        #region Find Event

        /// <summary>
        /// Clearing _ds first means a text export made during the new load sees no result until
        /// LoadRecord assigns one.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            _ds = null;
            
            this.StartLoadRecord();
            
        }


        private void btnClear_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region dxExplorerBar1_SelectedChange

        /// <summary>
        /// Dispatches action items by Key: 1002 opens the print dialog, 1004 and 1005 save the
        /// rendered report as Excel or PDF through Global.SaveReport, 1006 writes the raw result as
        /// text, and 1007 and 1008 do nothing. A cancelled dialog leaves FileName empty, so nothing
        /// is written. Errors go to a message box.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {

            SaveFileDialog sf = new SaveFileDialog();
            
            try
            {
                
                switch (_item.Key)
                {
                    case "1007":
                        break;
                    case "1008":
                        break;
                    case "1002":
                        
                        this.rptView.PrintDialog();
                        break;
                    case "1004":
                        
                        sf.Filter = "Excel File |*.xls";
                        sf.ShowDialog();
                        if (sf.FileName != "")
                        {
                            Global.SaveReport(this.rptView.LocalReport as LocalReport, sf.FileName, ReportType.Excel);
                        }
                        break;
                    case "1005":
                        
                        sf.Filter = "PDF File |*.pdf";
                        sf.ShowDialog();
                        if (sf.FileName != "")
                        {
                            Global.SaveReport(this.rptView.LocalReport as LocalReport, sf.FileName, ReportType.Pdf);
                        }
                        break;
                    case "1006":
                        sf.Filter = "Txt File |*.txt";
                        sf.ShowDialog();
                        if (sf.FileName != "")
                        {
                            // Writes _ds.Tables[0], the service result before holiday selection,
                            // not the table bound to the report.
                            SaveTxtFile(sf.FileName, _ds.Tables[0]);
                        }

                        break;
                    
                }
                
            }
            catch (Exception _err)
            {
                MessageBox.Show(_err.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        #endregion
        #endregion

        /// <summary>
        /// Writes one line per row: IdentityNumber in uppercase hex padded to at least two digits,
        /// CreatedDate as ddMMyyHHmmss, CardNumber, and Direction minus one. IdentityNumber 10 and
        /// Direction 1 give 0A,&lt;time&gt;,&lt;card&gt;,0, while 300 gives 12C. A null table
        /// creates no file.
        /// </summary>
        private void SaveTxtFile(String filename, DataTable _dt)
        {
            FileStream fs = null;
            StreamWriter strmWriter = null;
            try
            {
                if (_dt != null)
                {
                    // FileMode.Create replaces the content of an existing file.
                    fs = File.Open(filename, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                    strmWriter = new StreamWriter(fs);

                    
                    
                    foreach (DataRow dr in _dt.Rows)
                    {
                       
                        String line = string.Format("{0:X}", Convert.ToInt32(dr["IdentityNumber"])).PadLeft(2,'0') + "," + Convert.ToDateTime(dr["CreatedDate"].ToString()).ToString("ddMMyyHHmmss") + "," + dr["CardNumber"].ToString()+","+(Convert.ToInt16(dr["Direction"])-1).ToString();
                        strmWriter.WriteLine(line);
                    }
                    
                    strmWriter.Flush();
                    strmWriter.Close();

                }
            }
            catch (Exception _err)
            {

                // On failure, a writer that was created is flushed and closed so the lines written
                // so far reach the file.
                if (strmWriter != null)
                {
                    strmWriter.Flush();
                    strmWriter.Close();

                }
                MessageBox.Show(_err.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Runs after each render; a failed render keeps the current display. Otherwise the viewer
        /// is refreshed, switched to print layout and zoomed to the page width.
        /// </summary>
        private void rptView_RenderingComplete(object sender, RenderingCompleteEventArgs e)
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

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel1;
        private ApplicationManager.Controls.UIControl.MrPanel panel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cntmnuDelete;
        private System.Windows.Forms.ToolStripMenuItem cntmnuOpen;
        /// <summary>
        /// The viewer whose LocalReport is set in StartLoadRecord, fed by LoadRecord and refreshed
        /// by RefreshReport.
        /// </summary>
        private Microsoft.Reporting.WinForms.ReportViewer rptView;
        private GarriLio.DXUI.DXExplorerBar dxFindBar;
        private System.Windows.Forms.ImageList ımageList1;
        private ApplicationManager.Controls.UIControl.MrButton btnFind;
        private System.Windows.Forms.DateTimePicker dtStartTime;
        private ApplicationManager.Controls.UIControl.MrLabel label1;
        private ApplicationManager.Controls.UIControl.MrLabel label37;
        private ApplicationManager.Controls.UIControl.MrLabel label36;
        private ApplicationManager.Controls.UIControl.MrLabel label35;
        private ApplicationManager.Controls.UIControl.MrCombobox cboDepartmentId;
        private ApplicationManager.Controls.UIControl.MrCombobox cboGroupId;
        private ApplicationManager.Controls.UIControl.MrCombobox cboCompanyId;
        private System.Windows.Forms.DateTimePicker dtJobOutTime;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel2;
        private System.Windows.Forms.DateTimePicker dtJobTime;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel1;
        private GarriLio.DXUI.DXExplorerBar dxExplorerBar1;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel3;
        /// <summary>
        /// Multi-select task list bound to _dsTasks; its checked ids make up the quoted list in
        /// LoadRecord.
        /// </summary>
        private System.Windows.Forms.ComboListBox comboListBox1;
        /// <summary>
        /// Its Checked state is the last argument of the transaction query; rdoOlanlar starts
        /// checked, so the default sends false.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoOlmayanlar;
        private System.Windows.Forms.RadioButton rdoOlanlar;
        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel2;
        private System.Windows.Forms.DateTimePicker dtEndTime;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel4;
        /// <summary>
        /// Multi-select list of the three holiday kinds whose checked values set the flags in
        /// LoadRecord.
        /// </summary>
        private System.Windows.Forms.ComboListBox cboHolidays;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel5;

        /// <summary>
        /// Designer layout: the criteria controls sit in dxFindBar in the left panel, the report
        /// viewer fills panel1, and action items 1004, 1005 and 1002 sit in dxExplorerBar1 in the
        /// right panel. The btnFind, dxExplorerBar1 and rptView event handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessTransationListOfHolidayList));
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle1 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle1 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle2 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem1 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle2 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle3 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle4 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem2 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle3 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem3 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle4 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle5 = new GarriLio.DXUI.DXExplorerBarStyle();
            this.dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxFindBar = new GarriLio.DXUI.DXExplorerBar();
            this.cboHolidays = new System.Windows.Forms.ComboListBox();
            this.mrLabel5 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.dtEndTime = new System.Windows.Forms.DateTimePicker();
            this.mrLabel4 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.comboListBox1 = new System.Windows.Forms.ComboListBox();
            this.mrLabel3 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.dtJobOutTime = new System.Windows.Forms.DateTimePicker();
            this.mrLabel2 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.dtJobTime = new System.Windows.Forms.DateTimePicker();
            this.mrLabel1 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.cboDepartmentId = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.cboGroupId = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.cboCompanyId = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.label37 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.label36 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.label35 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.dtStartTime = new System.Windows.Forms.DateTimePicker();
            this.label1 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.btnFind = new ApplicationManager.Controls.UIControl.MrButton();
            this.rdoOlmayanlar = new System.Windows.Forms.RadioButton();
            this.rdoOlanlar = new System.Windows.Forms.RadioButton();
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
            this.dxFindBar.Controls.Add(this.cboHolidays);
            this.dxFindBar.Controls.Add(this.mrLabel5);
            this.dxFindBar.Controls.Add(this.dtEndTime);
            this.dxFindBar.Controls.Add(this.mrLabel4);
            this.dxFindBar.Controls.Add(this.comboListBox1);
            this.dxFindBar.Controls.Add(this.mrLabel3);
            this.dxFindBar.Controls.Add(this.dtJobOutTime);
            this.dxFindBar.Controls.Add(this.mrLabel2);
            this.dxFindBar.Controls.Add(this.dtJobTime);
            this.dxFindBar.Controls.Add(this.mrLabel1);
            this.dxFindBar.Controls.Add(this.cboDepartmentId);
            this.dxFindBar.Controls.Add(this.cboGroupId);
            this.dxFindBar.Controls.Add(this.cboCompanyId);
            this.dxFindBar.Controls.Add(this.label37);
            this.dxFindBar.Controls.Add(this.label36);
            this.dxFindBar.Controls.Add(this.label35);
            this.dxFindBar.Controls.Add(this.dtStartTime);
            this.dxFindBar.Controls.Add(this.label1);
            this.dxFindBar.Controls.Add(this.btnFind);
            this.dxFindBar.Controls.Add(this.rdoOlmayanlar);
            this.dxFindBar.Controls.Add(this.rdoOlanlar);
            this.dxFindBar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dxFindBar.ForeColor = System.Drawing.Color.Black;
            this.dxFindBar.Image = ((System.Drawing.Image)(resources.GetObject("dxFindBar.Image")));
            this.dxFindBar.Location = new System.Drawing.Point(10, 20);
            this.dxFindBar.Name = "dxFindBar";
            this.dxFindBar.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Professional;
            this.dxFindBar.Size = new System.Drawing.Size(218, 451);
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
            this.dxFindBar.Style = dxExplorerBarStyle1;
            this.dxFindBar.TabIndex = 7;
            this.dxFindBar.Text = "Kriterler";
            // 
            // cboHolidays
            // 
            this.cboHolidays.CheckedValues = new object[0];
            this.cboHolidays.DisplayMember = null;
            this.cboHolidays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHolidays.FormattingEnabled = true;
            this.cboHolidays.IntegralHeight = false;
            this.cboHolidays.Location = new System.Drawing.Point(14, 192);
            this.cboHolidays.Name = "cboHolidays";
            this.cboHolidays.Size = new System.Drawing.Size(195, 22);
            this.cboHolidays.TabIndex = 5;
            this.cboHolidays.ValueMember = null;
            // 
            // mrLabel5
            // 
            this.mrLabel5.AutoSize = true;
            this.mrLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel5.Location = new System.Drawing.Point(11, 175);
            this.mrLabel5.Name = "mrLabel5";
            this.mrLabel5.Size = new System.Drawing.Size(75, 13);
            this.mrLabel5.TabIndex = 169;
            this.mrLabel5.Text = "Tatil Günleri";
            // 
            // dtEndTime
            // 
            this.dtEndTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dtEndTime.CustomFormat = "dd.MM.yyyy";
            this.dtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEndTime.Location = new System.Drawing.Point(83, 65);
            this.dtEndTime.Name = "dtEndTime";
            this.dtEndTime.Size = new System.Drawing.Size(111, 22);
            this.dtEndTime.TabIndex = 2;
            // 
            // mrLabel4
            // 
            this.mrLabel4.AutoSize = true;
            this.mrLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel4.Location = new System.Drawing.Point(11, 67);
            this.mrLabel4.Name = "mrLabel4";
            this.mrLabel4.Size = new System.Drawing.Size(66, 13);
            this.mrLabel4.TabIndex = 167;
            this.mrLabel4.Text = "Bitiş Tarihi";
            // 
            // comboListBox1
            // 
            this.comboListBox1.CheckedValues = new object[0];
            this.comboListBox1.DisplayMember = null;
            this.comboListBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboListBox1.FormattingEnabled = true;
            this.comboListBox1.IntegralHeight = false;
            this.comboListBox1.Location = new System.Drawing.Point(14, 366);
            this.comboListBox1.Name = "comboListBox1";
            this.comboListBox1.Size = new System.Drawing.Size(195, 22);
            this.comboListBox1.TabIndex = 9;
            this.comboListBox1.ValueMember = null;
            // 
            // mrLabel3
            // 
            this.mrLabel3.AutoSize = true;
            this.mrLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel3.Location = new System.Drawing.Point(11, 349);
            this.mrLabel3.Name = "mrLabel3";
            this.mrLabel3.Size = new System.Drawing.Size(44, 13);
            this.mrLabel3.TabIndex = 161;
            this.mrLabel3.Text = "Görevi";
            // 
            // dtJobOutTime
            // 
            this.dtJobOutTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dtJobOutTime.CustomFormat = "HH:mm:ss";
            this.dtJobOutTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtJobOutTime.Location = new System.Drawing.Point(14, 146);
            this.dtJobOutTime.Name = "dtJobOutTime";
            this.dtJobOutTime.ShowUpDown = true;
            this.dtJobOutTime.Size = new System.Drawing.Size(195, 22);
            this.dtJobOutTime.TabIndex = 4;
            // 
            // mrLabel2
            // 
            this.mrLabel2.AutoSize = true;
            this.mrLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel2.Location = new System.Drawing.Point(14, 130);
            this.mrLabel2.Name = "mrLabel2";
            this.mrLabel2.Size = new System.Drawing.Size(99, 13);
            this.mrLabel2.TabIndex = 156;
            this.mrLabel2.Text = "Mesai Bitiş Saati";
            // 
            // dtJobTime
            // 
            this.dtJobTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dtJobTime.CustomFormat = "HH:mm:ss";
            this.dtJobTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtJobTime.Location = new System.Drawing.Point(14, 107);
            this.dtJobTime.Name = "dtJobTime";
            this.dtJobTime.ShowUpDown = true;
            this.dtJobTime.Size = new System.Drawing.Size(195, 22);
            this.dtJobTime.TabIndex = 3;
            // 
            // mrLabel1
            // 
            this.mrLabel1.AutoSize = true;
            this.mrLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel1.Location = new System.Drawing.Point(14, 91);
            this.mrLabel1.Name = "mrLabel1";
            this.mrLabel1.Size = new System.Drawing.Size(128, 13);
            this.mrLabel1.TabIndex = 154;
            this.mrLabel1.Text = "Mesai Başlangıç Saati";
            // 
            // cboDepartmentId
            // 
            this.cboDepartmentId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cboDepartmentId.FormattingEnabled = true;
            this.cboDepartmentId.Location = new System.Drawing.Point(14, 320);
            this.cboDepartmentId.Name = "cboDepartmentId";
            this.cboDepartmentId.Size = new System.Drawing.Size(195, 22);
            this.cboDepartmentId.TabIndex = 8;
            // 
            // cboGroupId
            // 
            this.cboGroupId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cboGroupId.FormattingEnabled = true;
            this.cboGroupId.Location = new System.Drawing.Point(14, 277);
            this.cboGroupId.Name = "cboGroupId";
            this.cboGroupId.Size = new System.Drawing.Size(195, 22);
            this.cboGroupId.TabIndex = 7;
            // 
            // cboCompanyId
            // 
            this.cboCompanyId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cboCompanyId.FormattingEnabled = true;
            this.cboCompanyId.Location = new System.Drawing.Point(14, 236);
            this.cboCompanyId.Name = "cboCompanyId";
            this.cboCompanyId.Size = new System.Drawing.Size(195, 22);
            this.cboCompanyId.TabIndex = 6;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label37.Location = new System.Drawing.Point(11, 303);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(49, 13);
            this.label37.TabIndex = 145;
            this.label37.Text = "Bölümü";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label36.Location = new System.Drawing.Point(11, 261);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(92, 13);
            this.label36.TabIndex = 143;
            this.label36.Text = "Departman Adı";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label35.Location = new System.Drawing.Point(11, 219);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(60, 13);
            this.label35.TabIndex = 141;
            this.label35.Text = "Firma Adı";
            // 
            // dtStartTime
            // 
            this.dtStartTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dtStartTime.CustomFormat = "dd.MM.yyyy";
            this.dtStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStartTime.Location = new System.Drawing.Point(83, 37);
            this.dtStartTime.Name = "dtStartTime";
            this.dtStartTime.Size = new System.Drawing.Size(111, 22);
            this.dtStartTime.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(11, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Başl. Tarihi";
            // 
            // btnFind
            // 
            this.btnFind.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnFind.BackColor = System.Drawing.Color.White;
            this.btnFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFind.ForeColor = System.Drawing.Color.Black;
            this.btnFind.Location = new System.Drawing.Point(128, 410);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(78, 25);
            this.btnFind.TabIndex = 12;
            this.btnFind.Text = "Göster";
            this.btnFind.UseVisualStyleBackColor = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // rdoOlmayanlar
            // 
            this.rdoOlmayanlar.AutoSize = true;
            this.rdoOlmayanlar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.rdoOlmayanlar.Location = new System.Drawing.Point(95, 390);
            this.rdoOlmayanlar.Name = "rdoOlmayanlar";
            this.rdoOlmayanlar.Size = new System.Drawing.Size(79, 17);
            this.rdoOlmayanlar.TabIndex = 11;
            this.rdoOlmayanlar.Text = "Olmayanlar";
            this.rdoOlmayanlar.UseVisualStyleBackColor = true;
            // 
            // rdoOlanlar
            // 
            this.rdoOlanlar.AutoSize = true;
            this.rdoOlanlar.Checked = true;
            this.rdoOlanlar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.rdoOlanlar.Location = new System.Drawing.Point(14, 390);
            this.rdoOlanlar.Name = "rdoOlanlar";
            this.rdoOlanlar.Size = new System.Drawing.Size(59, 17);
            this.rdoOlanlar.TabIndex = 10;
            this.rdoOlanlar.TabStop = true;
            this.rdoOlanlar.Text = "Olanlar";
            this.rdoOlanlar.UseVisualStyleBackColor = true;
            // 
            // dxExplorerBar1
            // 
            this.dxExplorerBar1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.dxExplorerBar1.ForeColor = System.Drawing.Color.White;
            this.dxExplorerBar1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBar1.Image")));
            dxExplorerBarItem1.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem1.Bounds = new System.Drawing.Rectangle(15, 35, 150, 17);
            dxExplorerBarItem1.Description = null;
            dxExplorerBarItem1.Enabled = true;
            dxExplorerBarItem1.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem1.Image")));
            dxExplorerBarItem1.Key = "1004";
            stateStyle3.BackColor = System.Drawing.Color.Honeydew;
            stateStyle3.BorderColor = System.Drawing.Color.Gray;
            stateStyle3.FadeColor = System.Drawing.Color.DarkGray;
            stateStyle3.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle3.ForeColor = System.Drawing.Color.Blue;
            dxExplorerBarStyle2.HoverStyle = stateStyle3;
            stateStyle4.BackColor = System.Drawing.Color.Transparent;
            stateStyle4.BorderColor = System.Drawing.Color.Transparent;
            stateStyle4.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle4.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle4.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle2.NormalStyle = stateStyle4;
            dxExplorerBarItem1.Style = dxExplorerBarStyle2;
            dxExplorerBarItem1.Tag = null;
            dxExplorerBarItem1.Text = "Excel Olarak Kaydet";
            dxExplorerBarItem2.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem2.Bounds = new System.Drawing.Rectangle(15, 57, 150, 17);
            dxExplorerBarItem2.Description = null;
            dxExplorerBarItem2.Enabled = true;
            dxExplorerBarItem2.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem2.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem2.Image")));
            dxExplorerBarItem2.Key = "1005";
            dxExplorerBarStyle3.HoverStyle = stateStyle3;
            dxExplorerBarStyle3.NormalStyle = stateStyle4;
            dxExplorerBarItem2.Style = dxExplorerBarStyle3;
            dxExplorerBarItem2.Tag = null;
            dxExplorerBarItem2.Text = "Pdf Olarak Kaydet";
            dxExplorerBarItem3.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem3.Bounds = new System.Drawing.Rectangle(15, 79, 150, 17);
            dxExplorerBarItem3.Description = null;
            dxExplorerBarItem3.Enabled = true;
            dxExplorerBarItem3.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem3.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem3.Image")));
            dxExplorerBarItem3.Key = "1002";
            dxExplorerBarStyle4.HoverStyle = stateStyle3;
            dxExplorerBarStyle4.NormalStyle = stateStyle4;
            dxExplorerBarItem3.Style = dxExplorerBarStyle4;
            dxExplorerBarItem3.Tag = null;
            dxExplorerBarItem3.Text = "Yazdır";
            this.dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            dxExplorerBarItem1,
            dxExplorerBarItem2,
            dxExplorerBarItem3});
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 130);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Professional;
            this.dxExplorerBar1.Size = new System.Drawing.Size(180, 110);
            dxExplorerBarStyle5.HoverStyle = stateStyle3;
            dxExplorerBarStyle5.NormalStyle = stateStyle4;
            this.dxExplorerBar1.Style = dxExplorerBarStyle5;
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
            this.rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListOfMounEarlyGoing.AccessTransationListOfHoliday.rdlc";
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
            // AccessTransationListOfHolidayList
            // 
            this.CaptionImage = ((System.Drawing.Image)(resources.GetObject("$this.CaptionImage")));
            this.Controls.Add(this.dxExplorerPanel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dxExplorerPanel1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Öğrenci Listesi";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "AccessTransationListOfHolidayList";
            this.Panel = this.panel1;
            this.RightControl = this.dxExplorerPanel2;
            this.Size = new System.Drawing.Size(673, 780);
            this.dxExplorerPanel1.ResumeLayout(false);
            this.dxFindBar.ResumeLayout(false);
            this.dxFindBar.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.dxExplorerPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
