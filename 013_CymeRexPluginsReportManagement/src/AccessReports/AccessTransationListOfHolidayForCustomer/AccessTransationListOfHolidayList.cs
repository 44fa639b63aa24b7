/*
 * Windows Forms report page that shows personnel entry transactions falling on holidays. The
 * constructor points four web service proxies at their endpoints and attaches a security header to
 * each. Initialize loads the lookup data, the holiday periods and the saved work hours, and
 * FinishInitialize binds them into cascading combos. When Find is pressed, StartLoadRecord copies
 * the selected ids into fields. LoadRecord then queries the report service, keeps only entry rows
 * on defined holidays, Saturdays or Sundays, labels each one, and hands the result to the
 * ReportViewer. The last service result stays in _ds for the text export.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Threading;
using ApplicationManager.Controls;
using ApplicationManager.Attribute;
using GarriLio.DXUI;
using Microsoft.Reporting.WinForms;

namespace CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListOfHolidayForCustomer
{
    [Plugin("B732B752-0F01-47eb-9234-9394B5735E07", "Tatil Günlerindeki Geçiş Kayıtlarını yazdırır veya görüntüler", "Tatil Günleri Geçiş Raporu (Personel)", true, 0)]
    public class AccessTransationListOfHolidayList : DXContainerControl
    {
        #region Değişkenler
        /// <summary>
        /// Each proxy is paired with its own SecurityHeader. The constructor fills the database
        /// name and user id into all four headers and attaches them, so every service call carries
        /// the current session's identity.
        /// </summary>
        private srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        private srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();
        private srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        private srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();
        private srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        private srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();
        private srvcPdksManagement.PdksManagement _srvPdksManager = new srvcPdksManagement.PdksManagement();
        private srvcPdksManagement.SecurityHeader _PdksSecurity = new srvcPdksManagement.SecurityHeader();
        /// <summary>
        /// Holds the raw result of the last transaction query. btnFind_Click clears it, LoadRecord
        /// refills it, and the text export reads it.
        /// </summary>
        private DataSet _ds;
        /// <summary>
        /// Holiday periods from the Pdks service, loaded once in Initialize. LoadRecord reads
        /// StartHoliday, EndHoliday and Description from each row.
        /// </summary>
        private DataSet _dsHolidayDetail;
        private DataSet _dsCompanies;
        private DataSet _dsGroups;
        private DataSet _dsDeparments;
        private DataSet _dsTasks;
        private string _PermissionNumbers, _NameLastName, _CustomerCode, _CompanyName, _DepartmentName, _GroupName;
        /// <summary>
        /// Filled in StartLoadRecord from the combo selections and passed to the service as
        /// strings. They are empty when nothing, or the placeholder row, is selected.
        /// </summary>
        private string _CompanyId, _DeparmentId, _GroupId;
        /// <summary>
        /// Saved work start and end times as one "start;end" string. It is read in Initialize and
        /// parsed in FinishInitialize; LoadRecord writes the current values back.
        /// </summary>
        string StartEndTime = "";
        #endregion

        #region Constructors
        public AccessTransationListOfHolidayList()
        {
            InitializeComponent();
            try
            {
                // The endpoint is the base URL plus the proxy's class name plus ".asmx". For
                // example, the ReportManagement proxy resolves to Settings.URL +
                // "ReportManagement.asmx".
                _srvcReportManagement.Url = Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";
                // This chained assignment covers three headers; the access management header is
                // filled separately below.
                _PdksSecurity.DataBase = _CUSSecurity.DataBase = _CSSecurityHeader.DataBase = Security.DataBaseName;
                _PdksSecurity.UserId = _CUSSecurity.UserId = _CSSecurityHeader.UserId = Security.UserId;
                _srvcReportManagement.SecurityHeaderValue = _CSSecurityHeader;

                _srvcCustomerManagement.Url = Settings.URL + _srvcCustomerManagement.GetType().Name + ".asmx";
                _srvcCustomerManagement.SecurityHeaderValue = _CUSSecurity;

                _srvPdksManager.Url = Settings.URL + _srvPdksManager.GetType().Name + ".asmx";
                _srvPdksManager.SecurityHeaderValue = _PdksSecurity;

                _srvAccessManager.Url = Settings.URL + _srvAccessManager.GetType().Name + ".asmx";
                _ACSecurityHeader.DataBase = Security.DataBaseName;
                _ACSecurityHeader.UserId = Security.UserId;
                _srvAccessManager.SecurityHeaderValue = _ACSecurityHeader;

                // The criteria bar stays disabled until FinishInitialize has bound the combos and
                // re-enables it as its last step.
                dxFindBar.Enabled = false;
                dxFindBar.Image = null;
                rptView.ForeColor = Color.Black;
            }
            catch { }
        }
        #endregion

        #region override methods

        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            // Each item's text is looked up by its Key, so renaming a Key breaks its localization.
            foreach (DXExplorerBarItem _item in dxExplorerBar1.Items)
            {
                _item.Text = GetControlText(Language, "DxExplorerBar", "ItemMessage", _item.Key, Security.Language);
            }
        }

        public override void StartInitialize()
        {

            // Shows the Find button and hides New, and applies the settings before the base
            // initialization runs.
            Toolbarsettings.FindButton = true;
            Toolbarsettings.NewButton = false;

            Toolbarsettings.SetToolBarSetting();
            base.StartInitialize();
        }
        public override void Initialize()
        {
            try
            {
                // Joining the current thread with a timeout simply pauses it for about 100 ms
                // before the service calls start.
                Thread.CurrentThread.Join(100);

                _dsCompanies = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);
                _dsGroups = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);
                _dsDeparments = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);
                _dsTasks = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_TASKS(null, null, null, null, true);
                // Reads the work hours saved for this module under slot 1, the same slot
                // LoadRecord writes to.
                StartEndTime = _srvcReportManagement.GET_PLUGIN_CUSTOMIZE(ModuleInfo.ModuleId, 1);
                // Holiday periods are fetched only here, so later server-side changes are not seen
                // until the page initializes again.
                _dsHolidayDetail= _srvPdksManager.GET_PDKS_HOLIDAYS_DETAIL();
                base.Initialize();


            }
            catch (Exception ex)
            {
                // On any load failure the message is shown and the current thread is aborted, so
                // base.Initialize is not reached.
                ErrorMessage(ex.Message);
                Thread.CurrentThread.Abort();
            }
        }
        protected override void FinishInitialize()
        {
            try
            {
                // A blank row is inserted at index 0 as the "all" choice, labelled with localized
                // text in angle brackets. Its id column is DBNull, and DBNull's ToString is "", so
                // choosing it later yields an empty _CompanyId.
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1000", Security.Language) + ">";

                _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
                _dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
               
                // The groups table is renamed so it can be addressed by name next to the copied
                // tables added below.
                _dsGroups.Tables[0].TableName = "Groups";

                // The departments are copied because a DataTable can belong to only one DataSet.
                // The copy gets its own placeholder row.
                DataTable dt2 = _dsDeparments.Tables[0].Copy();
                dt2.TableName = "Deparments";
                dt2.Rows.InsertAt(dt2.NewRow(), 0);
                dt2.Rows[0]["DepartmentName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";

                _dsGroups.Tables.Add(dt2);

                // The companies are copied after their placeholder was inserted, so the "Companys"
                // table carries the placeholder too.
                DataTable dt3 = _dsCompanies.Tables[0].Copy();
                dt3.TableName = "Companys";

                _dsGroups.Tables.Add(dt3);

                // Constraint enforcement is turned off before the relations are added, so the data
                // set does not check them.
                _dsGroups.EnforceConstraints = false;

                // Companys is the parent of Groups, matching CompanyId to CustomerCompanyId.
                _dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY", _dsGroups.Tables["Companys"].Columns["CompanyId"], _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);
                BindingSource bindingCompany = new BindingSource(_dsGroups, "Companys");
                // Groups is the parent of Deparments, matching CustomerGroupId on both sides.
                _dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT", _dsGroups.Tables["Groups"].Columns["CustomerGroupId"], _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);

                // Chaining BindingSources through the relation names makes the group list follow
                // the selected company. In the same way, the department list follows the selected
                // group.
                BindingSource bindingGroup = new BindingSource(bindingCompany, "GroupsRTCOMPNY");

                BindingSource bindingDepartment = new BindingSource(bindingGroup, "GroupsRT");

                cboCompanyId.DisplayMember = "CompanyName";
                cboCompanyId.ValueMember = "CompanyId";
                cboCompanyId.DataSource = bindingCompany;

                cboGroupId.DisplayMember = "GroupName";
                cboGroupId.ValueMember = "CustomerGroupId";
                cboGroupId.DataSource = bindingGroup;

                cboDepartmentId.DisplayMember = "DepartmentName";
                cboDepartmentId.ValueMember = "CustomerDepartmentId";
                cboDepartmentId.DataSource = bindingDepartment;

                // Sets the visible text to the placeholder label directly, whatever row the
                // filtered child list currently holds.
                cboGroupId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                cboDepartmentId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";

                // The task list is bound to the whole task table. The checked TaskIds become the
                // quoted list sent by LoadRecord.
                comboListBox1.DisplayMember = "TaskName";

                comboListBox1.ValueMember = "TaskId";
                comboListBox1.DataSource = _dsTasks.Tables[0];

                // An in-memory list of holiday kinds: Id 0 selects the service's holiday periods,
                // 1 selects Saturdays and 2 selects Sundays. All three are checked by default, and
                // LoadRecord switches on these ids.
                DataTable dt = new DataTable();

                dt.Columns.Add("Id", typeof(int));
                dt.Columns.Add("Name", typeof(string));
                dt.Rows.Add(0, "Tanımlanmış Tatil Günleri");
                dt.Rows.Add(1, "Cumartesi");
                dt.Rows.Add(2, "Pazar");

                cboHolidays.DisplayMember = "Name";

                cboHolidays.ValueMember = "Id";
                cboHolidays.DataSource = dt;
                cboHolidays.CheckedValues = new object[] { 0, 1, 2 };
            }
            catch
            {
            }
            // Set outside the try block, so the dates and hours get defaults even if the binding
            // above failed.
            dtStartTime.Value = DateTime.Now.Date;

            dtStartTime.Value = DateTime.Now.Date;
            dtEndTime.Value = DateTime.Now.Date;

            // Default work hours are 08:30 to 18:00 today. They are replaced below when a saved
            // value exists.
            dtJobTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 8, 30, 0, 0);
            dtJobOutTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 18, 0, 0, 0);

            if (StartEndTime != "")
            {
                try
                {
                // The saved value has two parts, each in "yyyy/MM/dd HH:mm:ss" form as written by
                // LoadRecord, and only their time of day is kept and moved onto today. A first
                // part holding 09:00:00 gives today at 09:00. With fewer than two parts, or text
                // that cannot be parsed, the exception is swallowed and the defaults stay.
                string[] Str = StartEndTime.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                DateTime dt = Convert.ToDateTime(Str[0]);
                dtJobTime.Value = DateTime.Now.Date.Add(dt.TimeOfDay);
                dt = Convert.ToDateTime(Str[1]);
                dtJobOutTime.Value = DateTime.Now.Date.Add(dt.TimeOfDay);
                }
                catch { }
            }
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
        #endregion

        public override void LoadRecord()
        {
            try
            {

            // Saves the current work hours before querying, so the next initialization restores
            // them.
            _srvcReportManagement.SET_PLUGIN_CUSTOMIZE(ModuleInfo.ModuleId,1,dtJobTime.Value.ToString("yyyy/MM/dd HH:mm:ss")+";"+dtJobOutTime.Value.ToString("yyyy/MM/dd HH:mm:ss"));
            // Exactly one data source is registered. Its name must match the dataset in the report
            // definition and the _dt.TableName set further down.
            rptView.LocalReport.DataSources.Clear();

            rptView.LocalReport.DataSources.Add(
                new Microsoft.Reporting.WinForms.ReportDataSource("CUSTOMER_TRANSACTION_EARYL_LATE_LETS"));

            // Builds a comma-separated list of quoted task ids. If 3 and 7 are checked, the loop
            // gives "'3','7'," and the trailing comma is cut to "'3','7'". With nothing checked
            // the list stays "".
            string WishesCollection="";
            foreach (object _ChList in (object[])comboListBox1.CheckedValues)
            {
                WishesCollection += "'" + _ChList.ToString() + "',";
            }
            if (WishesCollection != "")
            {
                WishesCollection = WishesCollection.Substring(0, WishesCollection.Length - 1);
            }
            // The end date is extended to 23:59:59 so the whole last day is included. Only the
            // time of day of the work-hour pickers is sent, together with the name text, the
            // selected ids, the task list and the rdoOlmayanlar state.
            _ds = _srvcReportManagement.GET_CUSTOMER_TRANSACTION_LETS(dtStartTime.Value.Date, dtEndTime.Value.Date.Add(new TimeSpan(23,59,59)), dtJobTime.Value.TimeOfDay, dtJobOutTime.Value.TimeOfDay, txtNameSurname.Text, _CompanyId, _GroupId, _DeparmentId, WishesCollection ,rdoOlmayanlar.Checked);

            // Clone copies only the schema, so _dt starts empty with the service's columns.
            DataTable _dt =  _ds.Tables[0].Clone();

            // With RowId as the primary key, adding the same transaction twice throws in Rows.Add,
            // and the inner catch drops it. Because holidays are processed first, then Saturdays,
            // then Sundays, a holiday that falls on a Saturday keeps the holiday description as
            // its label.
            _dt.PrimaryKey = new DataColumn[] { _dt.Columns["RowId"] };

            bool ArrHoliday=false, ArrCatUstu=false, ArrCatAltı=false;

            // Turns the checked holiday-kind ids into three flags. Unchecking all of them leaves
            // _dt empty.
            foreach (object _ChList in (object[])cboHolidays.CheckedValues)
            {
                if (Convert.ToInt16(_ChList) == 0)
                    ArrHoliday = true;
                else if (Convert.ToInt16(_ChList) == 1)
                    ArrCatUstu = true;
                else if (Convert.ToInt16(_ChList) == 2)
                    ArrCatAltı = true;
            }

            try
            {
                if (ArrHoliday)
                {
                    foreach (DataRow dr in _dsHolidayDetail.Tables[0].Rows)
                    {
                        // Selects entry rows (IsComming=1) between the holiday's start and end
                        // dates, each taken at midnight. The dates are written as #...# literals
                        // as DataTable.Select expects.
                        DataRow[] drr = _ds.Tables[0].Select("IsComming=1 And (TransactionDate>=#" + Convert.ToDateTime(dr["StartHoliday"]).Date.ToString("MM.dd.yyyy HH:mm:ss") + "# and TransactionDate<=#" + Convert.ToDateTime(dr["EndHoliday"]).Date.ToString("MM.dd.yyyy HH:mm:ss") + "#)");

                        foreach (DataRow rTransation in drr)
                        {
                            try
                            {

                                DataRow newRow;
                                newRow = _dt.NewRow();
                                // Copies every value from the service row, then overwrites
                                // LetTimeName with the holiday's description so the report shows
                                // why the row was included.
                                newRow.ItemArray = rTransation.ItemArray;
                                newRow["LetTimeName"] = dr["Description"].ToString();
                                
                                _dt.Rows.Add(newRow);

                            }
                            catch
                            { }
                        }
                    }
                }

                // Walks each day from the start date to the end date inclusive and acts only on
                // the matching weekday.
                DateTime GetDate = dtStartTime.Value.Date;
                if (ArrCatUstu)
                {
                    for (DateTime Dt = GetDate; Dt <= dtEndTime.Value.Date; Dt = Dt.AddDays(1))
                    {
                        if (Dt.DayOfWeek == DayOfWeek.Saturday)
                        {
                            // Filters the service rows for entries on this Saturday; the copies
                            // are labelled as weekend Saturday rows.
                            DataRow[] drr = _ds.Tables[0].Select("IsComming=1 And (TransactionDate>=#" + Dt.ToString("MM.dd.yyyy HH:mm:ss") + "# and TransactionDate<=#" + Dt.ToString("MM.dd.yyyy HH:mm:ss") + "#)");
                          
                            foreach (DataRow rTransation in drr)
                            {
                                try
                                {
                                DataRow newRow;
                                newRow = _dt.NewRow();
                                newRow.ItemArray = rTransation.ItemArray;
                                newRow["LetTimeName"] = "Hafta Sonu (Cumartesi)";


                               _dt.Rows.Add(newRow);
                                }
                                catch
                                { }
                            }
                        }
                    }
                }

                if (ArrCatAltı)
                { 
                 for (DateTime Dt = GetDate; Dt <= dtEndTime.Value.Date; Dt = Dt.AddDays(1))
                    {
                        if (Dt.DayOfWeek == DayOfWeek.Sunday)
                        {
                            // Filters the service rows for entries on this Sunday; the copies are
                            // labelled as weekend Sunday rows.
                            DataRow[] drr = _ds.Tables[0].Select("IsComming=1 And (TransactionDate>=#" + Dt.ToString("MM/dd/yyyy HH:mm:ss") + "# and TransactionDate<=#" + Dt.ToString("MM/dd/yyyy HH:mm:ss") + "#)");
                          
                            foreach (DataRow rTransation in drr)
                            {
                                try
                                {

                                    DataRow newRow;
                                    newRow = _dt.NewRow();
                                    newRow.ItemArray = rTransation.ItemArray;
                                    newRow["LetTimeName"] = "Hafta Sonu (Pazar)";


                                    _dt.Rows.Add(newRow);
                                }
                                catch
                                { }
                            }
                        }
                    }
                }
            }
            catch(Exception EX)
            {
                // A failure while filtering is reported, but the report is still built from
                // whatever rows were already added.
                ErrorMessage(EX.Message);
            }

            // The table name must equal the registered data source name for the report to bind.
            _dt.TableName = "CUSTOMER_TRANSACTION_EARYL_LATE_LETS";

            string SearchStr = "";
            if (SearchStr != "")
            {
                SearchStr = SearchStr.Substring(0, SearchStr.Length - 4);
            }

            _dt.DefaultView.RowFilter = SearchStr;
            // The DataView, not the table, becomes the data source value, so a RowFilter on it
            // also applies to the report.
            rptView.LocalReport.DataSources[0].Value =  _dt.DefaultView;

            // Invoke runs RefreshReport on the viewer's thread.
            rptView.Invoke(new EventHandler(RefreshReport), new object[] { null, null });
   }
            catch (Exception ex)
            {
                // On failure, EnableReport runs on the control's thread to restore the cursor and
                // the Find button and to hide the wait message. The error is then shown and the
                // thread aborted.
                EventHandler err = new EventHandler(EnableReport);
                this.Invoke(err, new object[] { null, null });
                ErrorMessage(ex.Message);
                Thread.CurrentThread.Abort();
            }
        }

        private void RefreshReport(object sender, EventArgs e)
        {
            // Fills every parameter the report defines. argCaption gets the module name; every
            // other parameter gets localized text keyed by the assembly module name, the embedded
            // report resource and the parameter name.
            ReportParameterInfoCollection paramInfoCollection = rptView.LocalReport.GetParameters();
            List<ReportParameter> reportParameters = new List<ReportParameter>();
            foreach (ReportParameterInfo paramInfo in paramInfoCollection)
            {
                ReportParameter param = null;
                if (paramInfo.Name == "argCaption")
                {
                    param = new ReportParameter(paramInfo.Name, ModuleInfo.ModuleName);
                }
                else
                {
                    param = new ReportParameter(paramInfo.Name,
                     GetControlText(Language, this.GetType().Assembly.ManifestModule.Name,
                     rptView.LocalReport.ReportEmbeddedResource, paramInfo.Name, Security.Language));
                }
                reportParameters.Add(param);
            }

            rptView.LocalReport.SetParameters(reportParameters);

            this.rptView.RefreshReport();

        }

        public override void StartLoadRecord()
        {
            // Cancels any render still in progress, with a zero timeout, before the report
            // definition is replaced.
            rptView.CancelRendering(0);
            // Selects the report definition that LoadRecord's data source feeds.
            rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListOfHolidayForCustomer.AccessTransationListOfHoliday.rdlc";


            // Reads the combo values here into fields that LoadRecord uses. A null selection
            // becomes "", and the placeholder row's DBNull also becomes "".
            _CompanyId = cboCompanyId.SelectedValue == null ? "" : cboCompanyId.SelectedValue.ToString();
            _DeparmentId = cboDepartmentId.SelectedValue == null ? "" : cboDepartmentId.SelectedValue.ToString();
            _GroupId = cboGroupId.SelectedValue == null ? "" : cboGroupId.SelectedValue.ToString();
            this.Cursor = Cursors.WaitCursor;
            // Shows the viewer's built-in wait message and disables Find so the query cannot be
            // started twice.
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
        /// Searches the control tree depth-first for the viewer's wait-message control, matched by
        /// its type name. The return leaves only the current level on a match, so a parent level
        /// keeps scanning its remaining children.
        /// </summary>
        private void WaitingControlVisible(Control mControl, bool visible)
        {
            foreach (Control _C in mControl.Controls)
            {
                if (_C.GetType().ToString() == "Microsoft.Reporting.WinForms.WaitMessage")
                {
                    _C.Visible = visible;
                    if (visible)
                    {
                        _C.Cursor = Cursors.WaitCursor;
                        _C.BringToFront();
                    }
                    else
                    {
                        _C.Cursor = Cursors.Default;
                        _C.SendToBack();
                    }
                    return;
                }
                WaitingControlVisible(_C, visible);
            }
        }

        /// <summary>
        /// Undoes what StartLoadRecord set up: the cursor, the Find button and the wait message.
        /// </summary>
        void EnableReport(object o, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            btnFind.Enabled = true;
            WaitingControlVisible(rptView, false);
        }


        #region TOOLBAR EVENTS
        /// <summary>
        /// Toolbar navigation moves DataManager's current position.
        /// </summary>
        public override void StartNextRecord()
        {
            DataManager.Position = DataManager.Position + 1;
        }

        public override void StartPreviousRecord()
        {
            DataManager.Position = DataManager.Position - 1;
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
            // The filter button toggles the visibility of the criteria bar.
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

        public override void RefreshState()
        {
        }

        protected override void SetActiveRecord(object data)
        {
        }


        #region EVENTS

        private void btnFind_Click(object sender, EventArgs e)
        {
            // Drops the previous result before a new query, so the text export has nothing to
            // write until LoadRecord fills _ds again.
            _ds = null;
            StartLoadRecord();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {

        }

        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            // One dialog serves every export case. The case keys are the Key values of the
            // explorer bar items; 1007 and 1008 do nothing.
            SaveFileDialog sf = new SaveFileDialog();
            try
            {
                switch (_item.Key)
                {
                    case "1007":
                    case "1008":
                        break;

                    case "1002":
                        rptView.PrintDialog();
                        break;


                    case "1004":
                        sf.Filter = "Excel File |*.xls";
                        sf.ShowDialog();
                        // FileName stays empty when the dialog is cancelled, which skips the save.
                        if (sf.FileName != "")
                        {
                            Global.SaveReport(this.rptView.LocalReport, sf.FileName, ReportType.excel);
                        }
                        break;

                    case "1005":
                        sf.Filter = "PDF File |*.pdf";
                        sf.ShowDialog();
                        if (sf.FileName != "")
                        {
                            Global.SaveReport(this.rptView.LocalReport, sf.FileName, ReportType.pdf);
                        }
                        break;

                    case "1006":
                        sf.Filter = "Txt File |*.txt";
                        sf.ShowDialog();
                        if (sf.FileName != "")
                        {
                            // Exports the rows exactly as the service returned them, not the
                            // holiday-filtered table. If _ds is null the exception is caught and
                            // shown below.
                            SaveTxtFile(sf.FileName, _ds.Tables[0]);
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
        /// Writes one comma-separated line per row to a new or truncated file. Nothing is written
        /// when the table is null.
        /// </summary>
        private void SaveTxtFile(string filename, DataTable _dt)
        {


            System.IO.FileStream fs = null;

            System.IO.StreamWriter strwrt = null;
            try
            {
                if (_dt != null)
                {
                    fs = System.IO.File.Open(filename, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);
                    strwrt = new System.IO.StreamWriter(fs);
                    string writeString;
                    foreach (DataRow _dr in _dt.Rows)
                    {
                        // Each line holds IdentityNumber as upper-case hex padded to two digits,
                        // CreatedDate as ddMMyyHHmmss, CardNumber, and Direction minus one.
                        // IdentityNumber 10 gives "0A", 300 gives "12C", and Direction 1 gives 0.
                        writeString = ((Convert.ToInt32(_dr["IdentityNumber"]).ToString("X")).PadLeft(2, '0')) + "," + Convert.ToDateTime(_dr["CreatedDate"].ToString()).ToString("ddMMyyHHmmss") + "," + _dr["CardNumber"].ToString() + "," + (Convert.ToInt16(_dr["Direction"]) - 1);
                        strwrt.WriteLine(writeString);
                    }
                    strwrt.Flush();
                    strwrt.Close();
                }
            }
            catch (Exception ex)
            {
                // On error the writer, if it was created, is still flushed and closed before the
                // message is shown.
                if (strwrt != null)
                {
                    strwrt.Flush();
                    strwrt.Close();
                }
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region ReportEvents

        private void rptView_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // Layout changes are skipped when rendering failed.
            if (e.Exception != null) { return; }
            this.rptView.Refresh();

            // Switches to print layout and fits the page width after each successful render.
            this.rptView.SetDisplayMode(DisplayMode.PrintLayout);
            this.rptView.ZoomPercent = 100;
            this.rptView.ZoomMode = ZoomMode.PageWidth;
        }

        #endregion

        #region Designer

        /// <summary>
        /// Designer-managed controls. The criteria controls sit in dxFindBar, the viewer in panel1,
        /// and the export and print items in dxExplorerBar1.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel1;
        private ApplicationManager.Controls.UIControl.MrPanel panel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cntmnuDelete;
        private System.Windows.Forms.ToolStripMenuItem cntmnuOpen;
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
        private System.Windows.Forms.ComboListBox comboListBox1;
        private System.Windows.Forms.RadioButton rdoOlmayanlar;
        private System.Windows.Forms.RadioButton rdoOlanlar;
        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel2;
        private System.Windows.Forms.DateTimePicker dtEndTime;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel4;
        private System.Windows.Forms.ComboListBox cboHolidays;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel5;
        private ApplicationManager.Controls.UIControl.MrTextBox txtNameSurname;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel6;

        /// <summary>
        /// Builds the layout and wires the btnFind click, the explorer bar selection and the
        /// viewer's RenderingComplete event to the handlers above.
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
            this.txtNameSurname = new ApplicationManager.Controls.UIControl.MrTextBox();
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
            this.mrLabel6 = new ApplicationManager.Controls.UIControl.MrLabel();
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
            this.dxFindBar.Controls.Add(this.txtNameSurname);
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
            this.dxFindBar.Controls.Add(this.mrLabel6);
            this.dxFindBar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dxFindBar.ForeColor = System.Drawing.Color.Black;
            this.dxFindBar.Image = ((System.Drawing.Image)(resources.GetObject("dxFindBar.Image")));
            this.dxFindBar.Location = new System.Drawing.Point(10, 20);
            this.dxFindBar.Name = "dxFindBar";
            this.dxFindBar.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Professional;
            this.dxFindBar.Size = new System.Drawing.Size(218, 489);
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
            // txtNameSurname
            // 
            this.txtNameSurname.Location = new System.Drawing.Point(14, 227);
            this.txtNameSurname.Name = "txtNameSurname";
            this.txtNameSurname.Size = new System.Drawing.Size(189, 22);
            this.txtNameSurname.TabIndex = 6;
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
            this.mrLabel4.Location = new System.Drawing.Point(13, 70);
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
            this.comboListBox1.Location = new System.Drawing.Point(14, 397);
            this.comboListBox1.Name = "comboListBox1";
            this.comboListBox1.Size = new System.Drawing.Size(195, 22);
            this.comboListBox1.TabIndex = 10;
            this.comboListBox1.ValueMember = null;
            // 
            // mrLabel3
            // 
            this.mrLabel3.AutoSize = true;
            this.mrLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel3.Location = new System.Drawing.Point(11, 380);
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
            this.cboDepartmentId.Location = new System.Drawing.Point(14, 351);
            this.cboDepartmentId.Name = "cboDepartmentId";
            this.cboDepartmentId.Size = new System.Drawing.Size(195, 22);
            this.cboDepartmentId.TabIndex = 9;
            // 
            // cboGroupId
            // 
            this.cboGroupId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cboGroupId.FormattingEnabled = true;
            this.cboGroupId.Location = new System.Drawing.Point(14, 308);
            this.cboGroupId.Name = "cboGroupId";
            this.cboGroupId.Size = new System.Drawing.Size(195, 22);
            this.cboGroupId.TabIndex = 8;
            // 
            // cboCompanyId
            // 
            this.cboCompanyId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cboCompanyId.FormattingEnabled = true;
            this.cboCompanyId.Location = new System.Drawing.Point(14, 267);
            this.cboCompanyId.Name = "cboCompanyId";
            this.cboCompanyId.Size = new System.Drawing.Size(195, 22);
            this.cboCompanyId.TabIndex = 7;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label37.Location = new System.Drawing.Point(11, 334);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(49, 13);
            this.label37.TabIndex = 145;
            this.label37.Text = "Bölümü";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label36.Location = new System.Drawing.Point(11, 292);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(92, 13);
            this.label36.TabIndex = 143;
            this.label36.Text = "Departman Adı";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label35.Location = new System.Drawing.Point(11, 250);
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
            this.label1.Location = new System.Drawing.Point(13, 42);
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
            this.btnFind.Location = new System.Drawing.Point(128, 448);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(78, 25);
            this.btnFind.TabIndex = 13;
            this.btnFind.Text = "Göster";
            this.btnFind.UseVisualStyleBackColor = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // rdoOlmayanlar
            // 
            this.rdoOlmayanlar.AutoSize = true;
            this.rdoOlmayanlar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.rdoOlmayanlar.Location = new System.Drawing.Point(95, 421);
            this.rdoOlmayanlar.Name = "rdoOlmayanlar";
            this.rdoOlmayanlar.Size = new System.Drawing.Size(79, 17);
            this.rdoOlmayanlar.TabIndex = 12;
            this.rdoOlmayanlar.Text = "Olmayanlar";
            this.rdoOlmayanlar.UseVisualStyleBackColor = true;
            // 
            // rdoOlanlar
            // 
            this.rdoOlanlar.AutoSize = true;
            this.rdoOlanlar.Checked = true;
            this.rdoOlanlar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.rdoOlanlar.Location = new System.Drawing.Point(14, 421);
            this.rdoOlanlar.Name = "rdoOlanlar";
            this.rdoOlanlar.Size = new System.Drawing.Size(59, 17);
            this.rdoOlanlar.TabIndex = 11;
            this.rdoOlanlar.TabStop = true;
            this.rdoOlanlar.Text = "Olanlar";
            this.rdoOlanlar.UseVisualStyleBackColor = true;
            // 
            // mrLabel6
            // 
            this.mrLabel6.AutoSize = true;
            this.mrLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel6.Location = new System.Drawing.Point(11, 214);
            this.mrLabel6.Name = "mrLabel6";
            this.mrLabel6.Size = new System.Drawing.Size(66, 13);
            this.mrLabel6.TabIndex = 171;
            this.mrLabel6.Text = "Adı Soyadı";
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
