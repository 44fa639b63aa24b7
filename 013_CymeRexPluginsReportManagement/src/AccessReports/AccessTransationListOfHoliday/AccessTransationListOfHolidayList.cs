/*
 * Shows the access transactions that fall on holidays in a report viewer, with filters for
 * company, group, department, task and holiday type. The constructor points four web service
 * proxies at the configured server, and Initialize fetches lookup tables, stored work-hour times
 * and the holiday list. FinishInitialize then binds the filter boxes and enables the find bar.
 * StartLoadRecord copies the selected ids into fields before LoadRecord runs; LoadRecord queries
 * transactions, keeps only holiday and weekend swipes, and passes them to the viewer on its own
 * thread. The explorer bar prints the report or saves it as Excel, PDF or text.
 */
using ApplicationManager.Controls;
using ApplicationManager;
using ApplicationManager.Attribute;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Threading;
using GarriLio.DXUI;
using Microsoft.Reporting.WinForms;

namespace CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListOfHoliday
{
    [PluginAttribute("E8DA3FF9-7082-4e86-BC0E-082116EEE300", "Tatil Günlerindeki Geçiş Kayıtlarını yazdırır veya görüntüler", "Tatil Günleri Geçiş Raporu", true, 0)]
    public partial class AccessTransationListOfHolidayList : DXContainerControl
    {
        #region Private Variables

        /// <summary>
        /// Each service proxy is paired with a SecurityHeader that carries the database name and
        /// user id on every call; the constructor wires each pair together.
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
        /// Holds the raw result of the last transaction query. The text export reads its first
        /// table, not the filtered holiday table.
        /// </summary>
        private DataSet _ds = null;
        private DataSet _dsHolidayDetail = null;
        private DataSet _dsCompanies = null;
        /// <summary>
        /// After FinishInitialize this set also holds copies of the departments and companies,
        /// linked by relations for cascading combo boxes.
        /// </summary>
        private DataSet _dsGroups = null;
        private DataSet _dsDeparments = null;
        private DataSet _dsTasks = null;
        private string _PermissionNumbers = "";
        private string _NameLastName = "";
        private string _CustomerCode = "";
        private string _CompanyName = "";
        private string _DepartmentName = "";
        private string _GroupName = "";
        /// <summary>
        /// Filled by StartLoadRecord from the combo selections and read by LoadRecord. An empty
        /// string means no filter was chosen.
        /// </summary>
        private string _CompanyId = "";
        private string _DeparmentId = "";
        private string _GroupId = "";
        /// <summary>
        /// Stored work-start and work-end times as "start;end", read from the plugin customisation
        /// and written back on every load.
        /// </summary>
        private string StartEndTime = "";
        #endregion

        public AccessTransationListOfHolidayList()
        {
            InitializeComponent();
            try
            {
                // Each URL is the base service address plus the proxy's class name plus ".asmx".
                _srvcReportManagement.Url = base.Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";
                // The chained assignment gives the three security headers the same database and
                // user; the access manager header is set separately below.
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
                // Kept disabled until FinishInitialize has bound the filter controls.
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
                // Each item is re-labelled from the language table using its Key, the same key the
                // selection handler switches on.
                item.Text = base.GetControlText(base.Language, "DxExplorerBar", "ItemMessage", item.Key, base.Security.Language);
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
                // Joining the current thread to itself with a timeout just blocks it for about 100
                // ms.
                Thread.CurrentThread.Join(100);
                _dsCompanies = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);
                _dsGroups = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);
                _dsDeparments = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);
                _dsTasks = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_TASKS(null, null, null, null, true);
                // Reads customisation slot 1 for this module; LoadRecord writes the same slot.
                StartEndTime = _srvcReportManagement.GET_PLUGIN_CUSTOMIZE(base.ModuleInfo.ModuleId, 1);
                _dsHolidayDetail = _srvPdksManager.GET_PDKS_HOLIDAYS_DETAIL();
                base.Initialize();
            }
            catch (Exception r)
            {
                base.ErrorMessage(r.Message);
                // After the error is shown, the current thread is aborted, so base.Initialize is
                // never reached.
                Thread.CurrentThread.Abort();
            }
        }
        protected override void FinishInitialize()
        {
            #region Combobox Data

            try
            {
                // A blank row at index 0 serves as the "<all>" choice. Its key column is DBNull,
                // and DBNull.ToString() gives "", so picking it makes StartLoadRecord send an
                // empty filter.
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1000", base.Security.Language) + ">";

                _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
                _dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1001", base.Security.Language) + ">";
                _dsGroups.Tables[0].TableName = "Groups";

                // The department table is copied because a DataTable can belong to only one
                // DataSet, and it must sit in _dsGroups for the relation.
                DataTable dpm = _dsDeparments.Tables[0].Copy();
                dpm.TableName = "Deparments";

                dpm.Rows.InsertAt(dpm.NewRow(), 0);
                dpm.Rows[0]["DepartmentName"] = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1002", base.Security.Language) + ">";
                _dsGroups.Tables.Add(dpm);

                DataTable table = _dsCompanies.Tables[0].Copy();
                table.TableName = "Companys";
                _dsGroups.Tables.Add(table);
                // Constraint checking is turned off before the relations are added, so the
                // existing rows don't raise if they break the unique or foreign-key rules.
                _dsGroups.EnforceConstraints = false;

                // Companys is the parent of Groups through CompanyId = CustomerCompanyId, and
                // Groups is the parent of Deparments through CustomerGroupId.
                _dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY", _dsGroups.Tables["Companys"].Columns["CompanyId"], _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);
                BindingSource bs1 = new BindingSource(_dsGroups, "Companys");

                _dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT", _dsGroups.Tables["Groups"].Columns["CustomerGroupId"], _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);
                // Binding through relation names makes each list follow the current parent row, so
                // choosing a company narrows the groups and choosing a group narrows the
                // departments.
                BindingSource bs = new BindingSource(bs1, "GroupsRTCOMPNY");
                BindingSource bsDeparment = new BindingSource(bs, "GroupsRT");

                cboCompanyId.DisplayMember = "CompanyName";
                cboCompanyId.ValueMember = "CompanyId";
                cboCompanyId.DataSource = bs1;

                cboGroupId.DisplayMember = "GroupName";
                cboGroupId.ValueMember = "CustomerGroupId";
                cboGroupId.DataSource = bs;

                cboDepartmentId.DisplayMember = "DepartmentName";
                cboDepartmentId.ValueMember = "CustomerDepartmentId";
                cboDepartmentId.DataSource = bsDeparment;
                // The text is set after binding so the group and department boxes start with their
                // placeholder captions.
                cboGroupId.Text = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1001", base.Security.Language) + ">";
                cboDepartmentId.Text = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1002", base.Security.Language) + ">";

                comboListBox1.DisplayMember = "TaskName";
                comboListBox1.ValueMember = "TaskId";
                comboListBox1.DataSource = _dsTasks.Tables[0];

                // The holiday types are fixed ids: 0 for defined holidays from the PDKS service, 1
                // for Saturday, 2 for Sunday. LoadRecord tests these ids.
                DataTable dtHolidays = new DataTable();
                dtHolidays.Columns.Add("Id", typeof(int));
                dtHolidays.Columns.Add("Name", typeof(string));
                dtHolidays.Rows.Add(0,"Tanımlanmış Tatil Günleri");
                dtHolidays.Rows.Add(1, "Cumartesi");
                dtHolidays.Rows.Add(2, "Pazar");

                cboHolidays.DisplayMember = "Name";
                cboHolidays.ValueMember = "Id";
                cboHolidays.DataSource = dtHolidays;

                // All three holiday types start checked.
                cboHolidays.CheckedValues = new object[3] { 0, 1, 2 };
            }
            catch { }

            dtStartTime.Value = DateTime.Now.Date;

            dtStartTime.Value = DateTime.Now.Date;

            dtEndTime.Value = DateTime.Now.Date;

            // Default work hours are 08:30 to 18:00 today. The stored customisation below replaces
            // them when present.
            dtJobTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 8, 30, 0, 0);
            dtJobOutTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 18, 0, 0, 0);
            if (StartEndTime != "")
            {
                try
                {
                    // The stored value has the form "<date> 09:00:00;<date> 17:30:00". Only each
                    // part's time of day is kept and placed on today's date, giving 09:00 and
                    // 17:30. If there is no second part, b[1] throws and only the start time
                    // changes.
                    string[] b = StartEndTime.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                    DateTime q = Convert.ToDateTime(b[0]);
                    dtJobTime.Value = DateTime.Now.Date.Add(q.TimeOfDay);
                    q = Convert.ToDateTime(b[1]);

                    dtJobOutTime.Value = DateTime.Now.Date.Add(q.TimeOfDay);
                }
                catch { }
            }
            #endregion

            // Filters become usable only now that the combo boxes have data.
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
                // The chosen work hours are saved first, so the next Initialize reads them back
                // even if the query then fails.
                _srvcReportManagement.SET_PLUGIN_CUSTOMIZE(base.ModuleInfo.ModuleId, 1,dtJobTime.Value.ToString("yyyy/MM/dd HH:mm:ss")+";"+ dtJobOutTime.Value.ToString("yyyy/MM/dd HH:mm:ss"));
                rptView.LocalReport.DataSources.Clear();
                // This name must match the dataset name in the report definition; the table is
                // renamed to it further down.
                rptView.LocalReport.DataSources.Add(new ReportDataSource("CUSTOMER_TRANSACTION_EARYL_LATE_LETS"));


                string type = "";
                // Builds a quoted, comma-separated list of checked task ids, for example ids 3 and
                // 7 give "'3','7',", and the trailing comma is then cut off. No checked tasks
                // leave it empty.
                foreach (object q in (object[])comboListBox1.CheckedValues)
                {
                    type += "'" + q.ToString() + "',";
                }

                if (type != "")
                {
                    type = type.Substring(0, type.Length - 1);
                }

                // The end date is pushed to 23:59:59 so the whole last day is included. The last
                // argument tells the service whether "Olmayanlar" is chosen instead of "Olanlar".
                _ds = _srvcReportManagement.GET_CUSTOMER_TRANSACTION_LETS(dtStartTime.Value.Date,
                    dtEndTime.Value.Date.Add(new TimeSpan(23, 59, 59)), dtJobTime.Value.TimeOfDay, dtJobOutTime.Value.TimeOfDay,
                    _CompanyId, _GroupId, _DeparmentId, type,rdoOlmayanlar.Checked);
                // Clone copies only the schema. With RowId as primary key, a swipe that matches
                // two categories, such as a defined holiday on a Saturday, is added once; the
                // second Add throws and the empty catch skips it, so the first label stays.
                DataTable dtHolidayTransation = _ds.Tables[0].Clone();
                dtHolidayTransation.PrimaryKey = new DataColumn[] { dtHolidayTransation.Columns["RowId"] };

                bool isHoliday = false;
                bool isSaturday = false;
                bool isSunday = false;
                // Turns the checked ids into three flags. Any id other than 0, 1 or 2 is ignored.
                foreach (object q in (object[])cboHolidays.CheckedValues)
                {
                    if (Convert.ToInt16(q) == 0)
                    {
                        isHoliday = true;
                    }
                    else if (Convert.ToInt16(q) == 1)
                    {
                        isSaturday = true;
                    }
                    else if (Convert.ToInt16(q) == 2)
                    {
                        isSunday = true;
                    }
                }

                try
                {
                    if (isHoliday)
                    {
                        foreach (DataRow dr in _dsHolidayDetail.Tables[0].Rows)
                        {
                            // Picks incoming swipes (IsComming=1) whose TransactionDate lies
                            // between the holiday's start and end, both cut to midnight. The #...#
                            // literals use month-first order, as DataTable.Select expects.
                            DataRow[] swipes = _ds.Tables[0].Select("IsComming=1 And (TransactionDate>=#" + Convert.ToDateTime(dr["StartHoliday"]).Date.ToString("MM.dd.yyyy HH:mm:ss") + "# and TransactionDate<=#" + Convert.ToDateTime(dr["EndHoliday"]).Date.ToString("MM.dd.yyyy HH:mm:ss") + "#)");
                            foreach (DataRow swipe in swipes)
                            {
                                try
                                {
                                    DataRow dr1 = dtHolidayTransation.NewRow();
                                    dr1.ItemArray = swipe.ItemArray;
                                    // LetTimeName is overwritten with the holiday's description,
                                    // so the report shows which holiday each swipe falls on.
                                    dr1["LetTimeName"] = dr["Description"].ToString();
                                    dtHolidayTransation.Rows.Add(dr1);
                                }
                                catch { }
                            }
                        }
                    }
                    DateTime sTime = dtStartTime.Value.Date;
                    if (isSaturday)
                    {
                        // Steps one day at a time from the start date to the end date, both
                        // inclusive. For a Monday-to-Sunday range only one day matches each
                        // weekend test.
                        for (DateTime q = sTime; q <= dtEndTime.Value.Date; q = q.AddDays(1))
                        {
                            if (q.DayOfWeek == DayOfWeek.Saturday)
                            {
                                DataRow[] swipes = _ds.Tables[0].Select("IsComming=1 And (TransactionDate>=#" + q.ToString("MM.dd.yyyy HH:mm:ss") + "# and TransactionDate<=#" + q.ToString("MM.dd.yyyy HH:mm:ss") + "#)");
                                foreach (DataRow swipe in swipes)
                                {
                                    try
                                    {
                                        DataRow dr1 = dtHolidayTransation.NewRow();
                                        dr1.ItemArray = swipe.ItemArray;
                                        dr1["LetTimeName"] = "Hafta Sonu (Cumartesi)";
                                        dtHolidayTransation.Rows.Add(dr1);
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                    if (isSunday)
                    {
                        for (DateTime q = sTime; q <= dtEndTime.Value.Date; q = q.AddDays(1))
                        {
                            if (q.DayOfWeek == DayOfWeek.Sunday)
                            {
                                // Same selection as the Saturday loop, with the day's midnight
                                // value used as both bounds.
                                DataRow[] swipes = _ds.Tables[0].Select("IsComming=1 And (TransactionDate>=#" + q.ToString("MM/dd/yyyy HH:mm:ss") + "# and TransactionDate<=#" + q.ToString("MM/dd/yyyy HH:mm:ss") + "#)");
                                foreach (DataRow swipe in swipes)
                                {
                                    try
                                    {
                                        DataRow dr1 = dtHolidayTransation.NewRow();
                                        dr1.ItemArray = swipe.ItemArray;
                                        dr1["LetTimeName"] = "Hafta Sonu (Pazar)";
                                        dtHolidayTransation.Rows.Add(dr1);
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An error while building the holiday rows is shown, but the rows added so far
                    // still go to the report.
                    this.ErrorMessage(ex.Message);
                }

                dtHolidayTransation.TableName = "CUSTOMER_TRANSACTION_EARYL_LATE_LETS";
                string filterString = "";

                // The empty filter shows every collected row.
                dtHolidayTransation.DefaultView.RowFilter = filterString;
                rptView.LocalReport.DataSources[0].Value = dtHolidayTransation.DefaultView;
                // Parameters and refresh must run on the thread that owns the viewer, so the call
                // is sent there through Invoke.
                rptView.Invoke(new EventHandler(RefreshReport), new object[] { null, null });
            }
            catch (Exception r)
            {
                // On failure the button and cursor are restored on the UI thread before the
                // message, then the current thread is aborted.
                this.Invoke(new EventHandler(EnableReport), new object[] { null, null });
                base.ErrorMessage(r.Message);
                Thread.CurrentThread.Abort();
            }
        }

        void RefreshReport(object sender, EventArgs e)
        {
            // Every parameter the report declares gets a value. argCaption gets the module name;
            // the rest get translated text keyed by assembly module name, report resource name and
            // parameter name.
            ReportParameterInfoCollection p = rptView.LocalReport.GetParameters();
            List<ReportParameter> ps = new List<ReportParameter>();
            foreach (ReportParameterInfo q in p)
            {
                ReportParameter rp = null;
                if (q.Name == "argCaption")
                {
                    rp = new ReportParameter(q.Name, base.ModuleInfo.ModuleName);
                }
                else
                {
                    rp = new ReportParameter(q.Name, base.GetControlText(base.Language, this.GetType().Assembly.ManifestModule.Name, rptView.LocalReport.ReportEmbeddedResource, q.Name, base.Security.Language));
                }

                ps.Add(rp);
            }
            rptView.LocalReport.SetParameters(ps);
            rptView.RefreshReport();
        }

        public override void StartLoadRecord()
        {
            // Any rendering still in progress is stopped before a new load starts.
            rptView.CancelRendering(0);
            this.rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListOfHoliday.AccessTransationListOfHoliday.rdlc";
            // The selections are copied into strings here so LoadRecord doesn't read the controls.
            // A null SelectedValue, or the DBNull of a placeholder row, becomes "".
            _CompanyId = cboCompanyId.SelectedValue == null ? "" : cboCompanyId.SelectedValue.ToString();
            _DeparmentId = cboDepartmentId.SelectedValue == null ? "" : cboDepartmentId.SelectedValue.ToString();
            _GroupId = cboGroupId.SelectedValue == null ? "" : cboGroupId.SelectedValue.ToString();
            this.Cursor = Cursors.WaitCursor;
            // Shows the viewer's own wait message while the data loads.
            this.WaitingControlVisible(rptView, true);
            btnFind.Enabled = false;
            base.StartLoadRecord();
        }
        protected override void FinishLoadRecord()
        {
            this.Cursor = Cursors.Default;
            btnFind.Enabled = true;
        }
        /// <summary>
        /// Searches the child controls depth first for the viewer's internal WaitMessage control by
        /// its type name. The return ends only the current level of recursion, so sibling branches
        /// higher up are still searched.
        /// </summary>
        private void WaitingControlVisible(Control mControl, bool visible)
        {
            foreach (Control q in mControl.Controls)
            {
                if (q.GetType().ToString() == "Microsoft.Reporting.WinForms.WaitMessage")
                {
                    q.Visible = visible;

                    if (visible)
                    {
                        q.Cursor = Cursors.WaitCursor;
                        q.BringToFront();
                    }
                    else
                    {
                        q.Cursor = Cursors.Default;
                        q.SendToBack();
                    }
                    return;
                }
                else
                {
                    WaitingControlVisible(q, visible);
                }
            }
        }

        private void EnableReport(object o, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            btnFind.Enabled = true;
            this.WaitingControlVisible(rptView, false);
        }
        public override void StartNextRecord()
        {
            // Navigation only moves DataManager.Position; setting it to Count puts it one past the
            // last index.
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
        public override void StartFilterRecord()
        {
            // The filter toolbar command only shows or hides the criteria panel.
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
        #region Control Event Function

        private void btnFind_Click(object sender, EventArgs e)
        {
            // The old result is dropped before a new load, so a text export during the load has no
            // table.
            _ds = null;
            StartLoadRecord();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
        }

        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            // The cases match the item Keys set in the designer: 1004 Excel, 1005 PDF, 1002 print.
            // Keys 1006 to 1008 have no designer item here; 1007 and 1008 do nothing.
            SaveFileDialog svFileDialog = new SaveFileDialog();
            try
            {
                switch (_item.Key)
                {
                    case "1007":
                        {
                            break;
                        }
                    case "1008":
                        {
                            break;
                        }
                    case "1002":
                        {
                            rptView.PrintDialog();
                            break;
                        }
                    case "1004":
                        {
                            svFileDialog.Filter = "Excel File |*.xls";
                            svFileDialog.ShowDialog();
                            // A cancelled dialog leaves FileName empty, so nothing is saved.
                            if (svFileDialog.FileName != "")
                            {
                                Global.SaveReport(this.rptView.LocalReport, svFileDialog.FileName, ReportType.ReportExcel);
                            }
                            break;
                        }
                    case "1005":
                        {
                            svFileDialog.Filter = "PDF File |*.pdf";
                            svFileDialog.ShowDialog();
                            if (svFileDialog.FileName != "")
                            {
                                Global.SaveReport(this.rptView.LocalReport, svFileDialog.FileName, ReportType.ReportPdf);
                            }
                            break;
                        }
                    case "1006":
                        {
                            svFileDialog.Filter = "Txt File |*.txt";
                            svFileDialog.ShowDialog();
                            if (svFileDialog.FileName != "")
                            {
                                // The text export writes the full service result in _ds, not the
                                // holiday-filtered rows shown in the report.
                                SaveTxtFile(svFileDialog.FileName, _ds.Tables[0]);
                            }
                            break;
                        }
                }
            }
            catch (Exception r)
            {
                MessageBox.Show(r.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void SaveTxtFile(string filename, DataTable _dt)
        {
            FileStream file = null;
            StreamWriter sw = null;
            try
            {
                // A null table writes nothing and creates no file. FileMode.Create replaces an
                // existing file.
                if (_dt != null)
                {
                    file = System.IO.File.Open(filename, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);
                    sw = new StreamWriter(file);

                    foreach (DataRow dr in _dt.Rows)
                    {
                        // Each line is the identity number in upper-case hex padded to at least
                        // two digits, the created date as ddMMyyHHmmss, the card number, and
                        // Direction minus one. For example, 10 gives "0A", 300 gives "12C", and
                        // Direction 1 gives 0.
                        String lsLine1 = string.Format("{0:X}", Convert.ToInt32(dr["IdentityNumber"])).PadLeft(2, '0') + "," + Convert.ToDateTime(dr["CreatedDate"].ToString()).ToString("ddMMyyHHmmss") + "," +
                            dr["CardNumber"].ToString() + "," + (Convert.ToInt16(dr["Direction"]) - 1).ToString();
                        sw.WriteLine(lsLine1);
                    }
                    sw.Flush();
                    sw.Close();
                }
            }
            catch (Exception r)
            {
                if (sw != null)
                {
                    sw.Flush();
                    sw.Close();
                }

                MessageBox.Show(r.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        private void rptView_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // A failed render keeps the viewer as it is.
            if (e.Exception != null)
            {
                return;
            }

            rptView.Refresh();

            // The zoom percent is set first, but the PageWidth zoom mode then makes the page fit
            // the viewer width.
            this.rptView.SetDisplayMode(DisplayMode.PrintLayout);
            this.rptView.ZoomPercent = 100;

            this.rptView.ZoomMode = ZoomMode.PageWidth;

        }
        #endregion
    }
}
