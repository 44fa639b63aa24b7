/*
 * Builds a report page where the user picks a date range and a company, group and department, then
 * views the matching access transactions in an embedded RDLC report. Initialize fetches the three
 * lookup lists from the customer service, and FinishInitialize joins them into one DataSet whose
 * relations drive cascading comboboxes. On Find, StartLoadRecord copies the selected ids into
 * fields and shows the wait message; LoadRecord then reads those fields, fetches rows from the
 * report service and hands them to the viewer through RefreshReport. The side bar prints the
 * report or saves it as Excel or PDF.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using ApplicationManager;
using System.Data;
using System.Data.SqlTypes;
using System.Threading;
using ApplicationManager.Controls;
using System.Security.Principal;
using System.Xml.Serialization;
using System.Reflection;
using Microsoft.Reporting.WinForms;
using srvcReportManagement;
using srvcAccessManagement;
using srvcCustomerManagement;
using System.IO;
#endregion
namespace CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListTimeTable
{
    [ApplicationManager.Attribute.PluginAttribute("3F347F64-DB0A-4d6d-9FED-34759CC7B812", "Tablo Bazında Geçiş Listesi", "Tablo Bazında Geçiş Listesi", true, 0)]
    public partial class RptAccessTransationListTimeTable : DXContainerControl
    {
        #region "Alanlar"
        /// <summary>
        /// Each of the three web services has a client paired with its own SecurityHeader, which
        /// the constructor fills and attaches.
        /// </summary>
        private srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        private srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();

        private srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        private srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();

        private srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        private srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();

        private DataSet _ds;
        private DataSet _dsCompanies;
        private DataSet _dsGroups;
        private DataSet _dsDeparments;
        private DataSet _dsTasks;

        private string _PermissionNumbers;
        private string _NameLastName;
        private string _CustomerCode;
        private string _CompanyName;
        private string _DepartmentName;
        private string _GroupName;

        /// <summary>
        /// Filled by StartLoadRecord from the comboboxes and read by LoadRecord, so they hold the
        /// filter of the last Find; an empty string stands for no selection.
        /// </summary>
        private string _CompanyId;
        private string _DeparmentId;
        private string _GroupId;

        #endregion
        #region " Constructors "

        /// <summary>
        /// Points each service client at Settings.URL plus its type name plus ".asmx", so the
        /// ReportManagement client calls Settings.URL + "ReportManagement.asmx".
        /// </summary>
        public RptAccessTransationListTimeTable()
        {
            //Tasarım Zamanı Desteği Gerekli
            InitializeComponent();
            try
            {
                //ReportManagement init
                _srvcReportManagement.Url = Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";
                // The chained assignments give the report and customer headers the same database
                // and user id.
                _CSSecurityHeader.DataBase = _CUSSecurity.DataBase = Security.DataBaseName;
                _CSSecurityHeader.UserId = _CUSSecurity.UserId = Security.UserId;
                _srvcReportManagement.SecurityHeaderValue = _CSSecurityHeader;

                //CustomerManagement init
                _srvcCustomerManagement.Url = Settings.URL + _srvcCustomerManagement.GetType().Name + ".asmx";
                _srvcCustomerManagement.SecurityHeaderValue = _CUSSecurity;

                //AccessManagement init
                _srvAccessManager.Url = Settings.URL + _srvAccessManager.GetType().Name + ".asmx";
                _ACSecurityHeader.DataBase = Security.DataBaseName;
                _ACSecurityHeader.UserId = Security.UserId;
                _srvAccessManager.SecurityHeaderValue = _ACSecurityHeader;

                // The criteria bar stays disabled until FinishInitialize has bound the comboboxes
                // and reset the dates.
                dxFindBar.Enabled = false;
                dxFindBar.Image = null;
                rptView.ForeColor = Color.Black;
            }
            catch
            {
            }
        }
        #endregion

        #region " Methods "

        public override void UpdateLanguage(EMLanguage m_language)
        {
        }

        /// <summary>
        /// The toolbar flags are set and applied before the base call, so the page shows a Find
        /// button and no New button.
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
                System.Threading.Thread.CurrentThread.Join(100);
                // All filters are passed as null, and the lists are only stored here;
                // FinishInitialize adds placeholder rows and binds them.
                _dsCompanies = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);
                _dsGroups = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);
                _dsDeparments = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);
                base.Initialize();
            }
            catch (Exception ex)
            {
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        protected override void FinishInitialize()
        {
            
            
            try
            {
                // A blank row at index 0 carries the "<...>" prompt text, so the list offers an
                // unselected choice; its id column stays empty.
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1000", Security.Language) + ">";

                _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
                _dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";

                // Groups, a copy of the departments and a copy of the companies are gathered into
                // _dsGroups, because relations can only join tables of one DataSet.
                _dsGroups.Tables[0].TableName = "Groups";

                DataTable dt = _dsDeparments.Tables[0].Copy();

                dt.TableName = "Deparments";
                dt.Rows.InsertAt(dt.NewRow(), 0);
                dt.Rows[0]["DepartmentName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";
                _dsGroups.Tables.Add(dt);

                // This copy is taken after the placeholder was inserted, so the Companys table
                // also starts with the prompt row.
                dt = _dsCompanies.Tables[0].Copy();
                dt.TableName = "Companys";
                _dsGroups.Tables.Add(dt);

                // Turned off before the relations are added, so the unique and foreign-key
                // constraints they create are not checked against the copied rows and the
                // placeholder rows.
                _dsGroups.EnforceConstraints = false;

                // Companys.CompanyId is parent of Groups.CustomerCompanyId, and below
                // Groups.CustomerGroupId is parent of Deparments.CustomerGroupId.
                _dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY", _dsGroups.Tables["Companys"].Columns["CompanyId"], _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);
                BindingSource BS = new BindingSource(_dsGroups, "Companys");

                _dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT", _dsGroups.Tables["Groups"].Columns["CustomerGroupId"], _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);
                // Binding BS1 to the relation name on BS makes it list only the groups of the
                // company current in BS, and BS2 likewise lists only the departments of the
                // current group, so choosing a company narrows the group list, which in turn
                // narrows the department list.
                BindingSource BS1 = new BindingSource(BS, "GroupsRTCOMPNY");
                BindingSource BS2 = new BindingSource(BS1, "GroupsRT");

                #region Data Bindings
                cboCompanyId.DisplayMember = "CompanyName";
                cboCompanyId.ValueMember = "CompanyId";
                cboCompanyId.DataSource = BS;


                cboGroupId.DisplayMember = "GroupName";
                cboGroupId.ValueMember = "CustomerGroupId";
                cboGroupId.DataSource = BS1;

                cboDepartmentId.DisplayMember = "DepartmentName";
                cboDepartmentId.ValueMember = "CustomerDepartmentId";
                cboDepartmentId.DataSource = BS2;

                // The group and department boxes are given the prompt text directly, since their
                // filtered lists depend on the current company and group.
                cboGroupId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                cboDepartmentId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";
                #endregion 
            }
            catch { }
            this.dtStartTime.Value = DateTime.Now.Date;
            this.dtStartTime.Value = DateTime.Now.Date;
            this.dtEndTime.Value = DateTime.Now.Date;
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

                #region Find

                // The data source name must equal the dataset name the report definition looks up,
                // or the report finds no data.
                rptView.LocalReport.DataSources.Clear();

                rptView.LocalReport.DataSources.Add(new ReportDataSource("CUSTOMER_TRANSACTION_EARYL_LATE_LETS"));

                // The end date is pushed to the last second of its day, so an end of 05.03 covers
                // records up to 05.03 23:59:59 and the whole day is included.
                _ds = _srvcReportManagement.GET_CUSTOMER_TIME_TABLE(dtStartTime.Value.Date,
                                                                       dtEndTime.Value.Date.Add(new TimeSpan(23, 59, 59)),
                                                                       _CompanyId,
                                                                       _GroupId,
                                                                       _DeparmentId,
                                                                       null);

                
                _ds.Tables[0].TableName = "CUSTOMER_TRANSACTION_EARYL_LATE_LETS";
                // The viewer reads the table through its DefaultView.
                rptView.LocalReport.DataSources[0].Value = _ds.Tables[0].DefaultView; 

                // Invoke runs RefreshReport on the thread that owns the viewer, whichever thread
                // calls LoadRecord.
                rptView.Invoke(new EventHandler(RefreshReport), new Object[] { null, null });

               
                #endregion
                          

            }
            catch (Exception ex)
            {
                // On failure the cursor, Find button and wait message are restored on the
                // control's own thread before the error is shown.
                Invoke(new EventHandler(EnableReport), new Object[] { null, null });
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        /// <summary>
        /// Fills every parameter the report declares and then renders it; argCaption gets the
        /// module name, and every other parameter gets a localized text looked up by assembly
        /// module name, report resource name and parameter name.
        /// </summary>
        private void RefreshReport(object sender, EventArgs e)
        {

            #region Report Parameters İslemleri

            Microsoft.Reporting.WinForms.ReportParameterInfoCollection rp =
                rptView.LocalReport.GetParameters();

            List<ReportParameter> rpl = new List<ReportParameter>();

            ReportParameter pm = null;

            foreach (ReportParameterInfo rpi in rp)
            {
                pm = null;
                if (rpi.Name == "argCaption")
                {
                    pm = new ReportParameter(rpi.Name, ModuleInfo.ModuleName);
                }
                else
                {
                    pm = new ReportParameter(rpi.Name, GetControlText(Language,
                                                                       GetType().Assembly.ManifestModule.Name,
                                                                       rptView.LocalReport.ReportEmbeddedResource,
                                                                       rpi.Name,
                                                                       Security.Language));
                }
                rpl.Add(pm);
            }

            rptView.LocalReport.SetParameters(rpl);

            #endregion

            rptView.RefreshReport();
        }

        /// <summary>
        /// Walks the viewer's control tree depth first and matches the wait panel by its full type
        /// name; the return ends only the current level, so the caller's loop goes on with the next
        /// siblings.
        /// </summary>
        private void WaitingControlVisible(Control mControl, bool visible)
        {
            foreach (Control mc in mControl.Controls)
            {
                if (mc.GetType().ToString() == "Microsoft.Reporting.WinForms.WaitMessage")
                {
                    mc.Visible = visible;

                    if (visible)
                    {
                        mc.Cursor = Cursors.WaitCursor;
                        mc.BringToFront();
                    }
                    else
                    {
                        mc.Cursor = Cursors.Default;
                        mc.SendToBack();
                    }
                    return;
                }
                WaitingControlVisible(mc, visible);
            }
        }

        /// <summary>
        /// Restores what StartLoadRecord changed: the cursor, the Find button and the wait message.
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
        /// Runs on a Find and collects the filter before the load: it stops any rendering in
        /// progress, resets the report resource and copies the combobox values into the id fields.
        /// </summary>
        public override void StartLoadRecord()
        {
            rptView.CancelRendering(0);
            rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListTimeTable.AccessTransationListTimeTable.rdlc";

            // A null SelectedValue becomes an empty string; a placeholder row, whose id is empty,
            // also yields an empty string.
            _CompanyId = cboCompanyId.SelectedValue == null ? "" : cboCompanyId.SelectedValue.ToString();
            _DeparmentId = cboDepartmentId.SelectedValue == null ? "" : cboDepartmentId.SelectedValue.ToString();
            _GroupId = cboGroupId.SelectedValue == null ? "" : cboGroupId.SelectedValue.ToString();

            this.Cursor = Cursors.WaitCursor;
            WaitingControlVisible(rptView, true);
            // Find stays disabled until FinishLoadRecord or EnableReport turns it back on, which
            // prevents a second load from starting while one runs.
            btnFind.Enabled = false;
            base.StartLoadRecord();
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

        public override void StartFilterRecord()
        {
            // The filter toolbar command only shows or hides the criteria bar.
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

        private void btnFind_Click(object sender, EventArgs e)
        {
            // Clearing the last result first means the text export has no rows to use until the
            // new load has filled _ds again.
            _ds = null;
            StartLoadRecord();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            
        }

        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {

            // Item keys are the Key values set on the explorer bar items: "1002" prints, "1004"
            // saves Excel and "1005" saves PDF.
            SaveFileDialog sf = new SaveFileDialog();
            try
            {
                switch (_item.Key)
                {
                    case "1002":
                        rptView.PrintDialog();
                        break;
                    case "1004":
                        sf.Filter = "Excel File |*.xls";
                        sf.ShowDialog();
                        // When the dialog is cancelled FileName stays empty, so nothing is saved.
                        if (sf.FileName != "")
                        {
                            Global.SaveReport(rptView.LocalReport, sf.FileName, ReportType.Excel);
                        }
                        break;
                    case "1005":
                        sf.Filter = "PDF File |*.pdf";
                        sf.ShowDialog();
                        if (sf.FileName != "")
                        {
                            Global.SaveReport(rptView.LocalReport, sf.FileName, ReportType.PDF);
                        }
                        break;
                    case "1006":
                        sf.Filter = "Txt File |*.txt";
                        sf.ShowDialog();
                        if (sf.FileName != "")
                        {
                            // Exports the rows of the last load, not the rendered report.
                            SaveTxtFile(sf.FileName, _ds.Tables[0]);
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
        /// Writes one comma-separated line per row: IdentityNumber in hexadecimal padded to at
        /// least two digits, CreatedDate as twelve digits (day, month, two-digit year, hour,
        /// minute, second), CardNumber, and Direction minus one.
        /// </summary>
        private void SaveTxtFile(string filename, DataTable _dt)
        {
            FileStream fs = null;
            StreamWriter sr = null;
            try
            {
                // A null table writes nothing and creates no file.
                if (_dt != null)
                {
                    // FileMode.Create replaces any existing file of that name.
                    fs = File.Open(filename, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite); ;
                    sr = new StreamWriter(fs);
                    String line;
                    foreach (DataRow dr in _dt.Rows)
                    {

                        // IdentityNumber 10 gives "0A", 255 gives "FF" and 300 gives "12C", since
                        // PadLeft never shortens; Direction 1 gives "0" and 2 gives "1", so a row
                        // gives a line such as "0A,<12 digits>,<card>,0".
                        line = string.Format("{0:X}", Convert.ToInt32(dr["IdentityNumber"])).PadLeft(2, '0') + "," +
                                    Convert.ToDateTime(dr["CreatedDate"].ToString()).ToString("ddMMyyHHmmss") + "," +
                                    dr["CardNumber"].ToString() + "," +
                                    (Convert.ToInt16(dr["Direction"]) - 1).ToString();
                        sr.WriteLine(line);
                    }
                    sr.Flush();
                    sr.Close();
                }
            }
            catch (Exception ex)
            {
                // Closing the writer also closes the file stream it wraps.
                if (sr != null)
                {
                    sr.Flush();
                    sr.Close();
                }
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void rptView_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {

            // Layout and zoom are reset only after a successful render, so a failed render leaves
            // the viewer as it was.
            if (e.Exception == null)
            {
                this.rptView.Refresh();

                // Shows the report in print layout fitted to the page width; as ZoomMode is set
                // last, page width decides the zoom.
                this.rptView.SetDisplayMode(DisplayMode.PrintLayout);
                this.rptView.ZoomPercent = 100;
                this.rptView.ZoomMode = ZoomMode.PageWidth;
            }
        }
    }
}
