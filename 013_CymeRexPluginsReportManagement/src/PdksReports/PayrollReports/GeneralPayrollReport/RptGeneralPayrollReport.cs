/*
 * Collects filter criteria in the find bar, fetches report rows from the PDKS web service and
 * shows them in an embedded local report, with Excel, PDF, text and print actions in the
 * right-hand explorer bar. The constructor points each service proxy at Settings.URL and attaches
 * its security header. Initialize then loads the company, group and department lookups, and
 * FinishInitialize binds them into three linked combo boxes. A search runs btnFind_Click, then
 * StartLoadRecord, which copies the control values into fields; LoadRecord reads only those fields
 * and sends viewer updates back through Invoke. FinishLoadRecord or EnableReport then restores the
 * cursor and the find button.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using GarriLio;
using GarriLio.DXUI;
using ApplicationManager.Attribute;
using System.Linq;
using System.IO;
using ApplicationManager.Controls;
using Microsoft.Reporting.WinForms;
using GarriLio.DXUI.Interface;

#endregion

namespace CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.GeneralPayrollReport
{
    [PluginAttribute("A346877D-9BFD-4219-BE7F-B5152FD4E5C6", "Genel Bazında Maaş Ektresi", "Genel Bazında Maaş Ektresi", true, 0)]
    public partial class RptGeneralPayrollReport : DXContainerControl
    {
        #region Global Variables And Objects...

        /// <summary>
        /// Each service proxy has its own SecurityHeader object; the constructor fills the headers
        /// with the database name and user id and assigns them as the proxies' SecurityHeaderValue.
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
        /// _ds holds the latest report result and is also the source for the text export;
        /// btnFind_Click sets it to null, so it stays null until LoadRecord assigns a new result.
        /// </summary>
        private DataSet _ds, _dsCompanies, _dsGroups, _dsDeparments, _dsTasks, _dsPayRolls;
        /// <summary>
        /// StartLoadRecord fills these from the find bar; the three id fields become empty strings
        /// when the matching combo has no selected value.
        /// </summary>
        private string _PermissionNumbers,
                       _NameLastName,
                       _CustomerCode,
                       _CompanyName,
                       _DepartmentName,
                       _GroupName,
                       _CompanyId,
                       _DeparmentId,
                       _GroupId,
                       _TaskId;
        /// <summary>
        /// True when the "Silinen Personel" radio is checked; passed as the last argument of the
        /// report query.
        /// </summary>
        private bool IsDeleted;

        private int m_FilterType = 0;
        private SortedList<string, System.Windows.Forms.TreeNode> _accessPoints = new SortedList<string, System.Windows.Forms.TreeNode>();
        #endregion

        #region Constructors And Destructors...

        public RptGeneralPayrollReport()
        {
            InitializeComponent();

            try
            {
                // The endpoint is Settings.URL plus the proxy's class name plus ".asmx", e.g.
                // Settings.URL + "ReportManagement" + ".asmx".
                _srvcReportManagement.Url = Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";
                // Chained assignment gives the customer and report headers the same database and
                // user.
                _CUSSecurity.DataBase = _CSSecurityHeader.DataBase = Security.DataBaseName;
                _CUSSecurity.UserId = _CSSecurityHeader.UserId = Security.UserId;
                this._srvcReportManagement.SecurityHeaderValue = this._CSSecurityHeader;

                _srvcCustomerManagement.Url = Settings.URL + _srvcCustomerManagement.GetType().Name + ".asmx";
                this._srvcCustomerManagement.SecurityHeaderValue = _CUSSecurity;

                _srvAccessManager.Url = Settings.URL + _srvAccessManager.GetType().Name + ".asmx";
                _ACSecurityHeader.DataBase = Security.DataBaseName;
                _ACSecurityHeader.UserId = Security.UserId;
                this._srvAccessManager.SecurityHeaderValue = _ACSecurityHeader;

                _PdksSecurityHeader.DataBase = Security.DataBaseName;
                _PdksSecurityHeader.UserId = Security.UserId;
                this._srvPdksManagement.SecurityHeaderValue = _PdksSecurityHeader;

                // The find bar is shown but disabled until FinishInitialize has bound the combos;
                // the start date defaults to today at midnight.
                dxFindBar.Enabled = false;
                dxFindBar.Image = null;
                dtStartTime.Value = DateTime.Now.Date;
                dxFindBar.Visible = true;

                rptView.ForeColor = System.Drawing.Color.Black;


            }
            catch
            { }
        }

        #endregion

        #region Events

        /// <summary>
        /// Item texts are looked up by each item's Key, so the keys "1004", "1005" and "1002" serve
        /// both for localisation and for choosing the action in dxExplorerBar1_SelectedChange.
        /// </summary>
        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            foreach (GarriLio.DXUI.DXExplorerBarItem _i in dxExplorerBar1.Items)
            {
                _i.Text = base.GetControlText(Language, "DxExplorerBar", "ItemMessage", _i.Key, Security.Language);
            }
        }

        /// <summary>
        /// Shows the toolbar's find button and hides its new button before the base start-up runs.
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
                // A thread joining itself blocks until the timeout, so this is a 500 ms pause
                // before the service calls.
                System.Threading.Thread.CurrentThread.Join(500);


                _dsCompanies = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);
                _dsGroups = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);
                _dsDeparments = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);
                _dsPayRolls = _srvPdksManagement.GET_SP_GET_PDKS_PAYROOL();
                base.Initialize();
            }
            catch (Exception ex)
            {
                // On any load failure the message is shown and the current thread is aborted, so
                // base.Initialize is not reached.
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        protected override void FinishInitialize()
        {
            try
            {
                // Row 0 becomes a placeholder shown as "<text>" with empty ids, so the first combo
                // entry means "no filter"; its SelectedValue is DBNull, whose ToString gives "" in
                // StartLoadRecord.
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + base.GetControlText(Language, "Combobox", "ItemMessage", "1000", Security.Language) + ">";
                _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
                _dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + base.GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                _dsGroups.Tables[0].TableName = "Groups";
                // Departments and companies are copied into _dsGroups because a DataRelation can
                // only join tables of the same DataSet; the company copy is made after the
                // placeholder insert, so it includes that row.
                DataTable dt = _dsDeparments.Tables[0].Copy();
                dt.TableName = "Deparments";
                dt.Rows.InsertAt(dt.NewRow(), 0);
                dt.Rows[0]["DepartmentName"] = "<" + base.GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";
                _dsGroups.Tables.Add(dt);
                dt = _dsCompanies.Tables[0].Copy();
                dt.TableName = "Companys";
                _dsGroups.Tables.Add(dt);

                // With constraint checking off, the relations below can be added even if key
                // columns hold nulls, duplicates or ids with no matching parent.
                _dsGroups.EnforceConstraints = false;
                _dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY", _dsGroups.Tables["Companys"].Columns["CompanyId"], _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);

                // The binding sources form a chain: companies, then groups through relation
                // "GroupsRTCOMPNY", then departments through "GroupsRT"; picking a company limits
                // the group list to its child rows, and picking a group limits the departments.
                BindingSource _bindingsCompany = new BindingSource(_dsGroups, "Companys");
                _dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT", _dsGroups.Tables["Groups"].Columns["CustomerGroupId"], _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);
                BindingSource _bindingsGroup = new BindingSource(_bindingsCompany, "GroupsRTCOMPNY");
                BindingSource _bindingsDep = new BindingSource(_bindingsGroup, "GroupsRT");

                cboCompanyId.DisplayMember = "CompanyName";
                cboCompanyId.ValueMember = "CompanyId";
                cboCompanyId.DataSource = _bindingsCompany;

                cboGroupId.DisplayMember = "GroupName";
                cboGroupId.ValueMember = "CustomerGroupId";
                cboGroupId.DataSource = _bindingsGroup;

                cboDepartmentId.DisplayMember = "DepartmentName";
                cboDepartmentId.ValueMember = "CustomerDepartmentId";
                cboDepartmentId.DataSource = _bindingsDep;


                // After binding, the group and department combos show the placeholder text.
                cboGroupId.Text = "<" + base.GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                cboDepartmentId.Text = "<" + base.GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";
            }
            catch
            {
            }

            // Runs even when binding failed, since the catch above swallows the error.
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
                // The data source name "dsPdksReports" must match the dataset name the .rdlc
                // report expects, or the report cannot find its rows.
                rptView.LocalReport.DataSources.Clear();
                rptView.LocalReport.DataSources.Add(new ReportDataSource("dsPdksReports"));
                // Only the date parts of the pickers are sent; every other filter comes from the
                // fields captured in StartLoadRecord.
                _ds = _srvPdksManagement.SP_RPT_GET_PDKS_REPORT(dtStartTime.Value.Date, dtEndTime.Value.Date, _CustomerCode, _NameLastName, _CompanyId, _GroupId, _DeparmentId, IsDeleted);

                _ds.Tables[0].TableName = "V_PDKS_TRANSACTION_LIST";
                // The view shows only rows with Type equal to 0, while _ds.Tables[0] keeps every
                // row; the text export reads the unfiltered table.
                string _Filter = " Type=0";
                _ds.Tables[0].DefaultView.RowFilter = _Filter;
                rptView.LocalReport.DataSources[0].Value = _ds.Tables[0].DefaultView;
                // The refresh is run on the viewer's own thread; new object[2] passes null for
                // both sender and e.
                rptView.Invoke(new EventHandler(RefreshReport), new object[2]);


            }
            catch (Exception ex)
            {
                // On failure EnableReport restores the cursor, re-enables the button and hides the
                // wait message before the error is shown.
                base.Invoke(new EventHandler(EnableReport), new object[2]);
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }

        }

        private void RefreshReport(object sender, EventArgs e)
        {
            rptView.RefreshReport();
        }

        public override void StartLoadRecord()
        {
            _NameLastName = txtFNameLastName.Text;
            _CustomerCode = txtFCustomerCode.Text;
            IsDeleted = mrDeletedPersonal.Checked;

            _CompanyId = cboCompanyId.SelectedValue == null ? "" : cboCompanyId.SelectedValue.ToString();
            _DeparmentId = cboDepartmentId.SelectedValue == null ? "" : cboDepartmentId.SelectedValue.ToString();
            _GroupId = cboGroupId.SelectedValue == null ? "" : cboGroupId.SelectedValue.ToString();


            // The full values, times included, are compared; e.g. start 05.03 and end 04.03 shows
            // the warning and returns without loading.
            if (dtStartTime.Value > dtEndTime.Value)
            {
                MessageBox.Show("Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz!", "UYARI");
                btnFind.Enabled = true;
                return;
            }
            else
            {
                // Shows the busy state (wait cursor, the viewer's wait message, disabled find
                // button) that FinishLoadRecord or EnableReport later clears.
                this.Cursor = Cursors.WaitCursor;
                WaitingControlVisible(rptView, true);
                btnFind.Enabled = false;
                base.StartLoadRecord();
            }
        }



        /// <summary>
        /// Depth-first search of the control tree for controls whose runtime type name is the
        /// viewer's WaitMessage; the return ends the scan only at the current level, and the parent
        /// levels keep iterating their remaining children.
        /// </summary>
        void WaitingControlVisible(Control mControl, bool visible)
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
                else
                    WaitingControlVisible(item, visible);
            }
        }

        /// <summary>
        /// Signature matches EventHandler so LoadRecord's error path can call it through Invoke.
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
        /// These navigation methods move the base class's DataManager position; StartLastRecord
        /// sets it to Count, one past the last zero-based index.
        /// </summary>
        public override void StartNextRecord()
        {
            DataManager.Position++;
        }

        public override void StartPreviousRecord()
        {
            DataManager.Position--;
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
            // The toolbar filter action shows or hides the criteria bar.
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
            // Clearing _ds here means a text export chosen before the next result arrives sees no
            // table.
            _PermissionNumbers = "";
            _ds = null;
            StartLoadRecord();

        }

        private void btnClear_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Actions are chosen by item key; the designer items use "1004" (Excel), "1005" (PDF) and
        /// "1002" (print), and the word keys are accepted as well. Cancelling a save dialog leaves
        /// an empty file name, so nothing is saved.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            try
            {
                if (_item.Key == "Excel" || _item.Key == "1004")
                {
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                    saveFileDialog1.Filter = "Excel File |*.xls";
                    saveFileDialog1.ShowDialog();
                    string fileName = saveFileDialog1.FileName;

                    if (fileName != "")
                    {
                        Global.SaveReport(rptView.LocalReport, fileName, ReportType.Excel);
                    }
                }
                else if (_item.Key == "Pdf" || _item.Key == "1005")
                {
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                    saveFileDialog1.Filter = "PDF File |*.pdf";
                    saveFileDialog1.ShowDialog();
                    string fileName = saveFileDialog1.FileName;

                    if (fileName != "")
                    {
                        Global.SaveReport(rptView.LocalReport, fileName, ReportType.PDF);
                    }
                }
                else if (_item.Key == "txt")
                {
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                    saveFileDialog1.Filter = "Txt File |*.txt";
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        SaveTxtFile(saveFileDialog1.FileName, _ds.Tables[0]);
                    }
                }
                else if (_item.Key == "Print" || _item.Key == "1002")
                {
                    rptView.PrintDialog();
                }
                else if (_item.Key == "ShowReader")
                {
                    // Reset clears the viewer so another embedded report can be assigned and
                    // reloaded with the current criteria.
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Writes one comma-separated line per row: IdentityNumber in hex, CreatedDate as
        /// ddMMyyHHmmss, CardNumber, and Direction minus one. For example IdentityNumber 10 gives
        /// "0A", 255 gives "FF" and 300 gives "12C", because PadLeft only pads up to two characters
        /// and never truncates; Direction 2 is written as 1.
        /// </summary>
        private void SaveTxtFile(string filename, DataTable _dt)
        {
            FileStream fs = null;
            StreamWriter sw = null;
            try
            {
                if (_dt != null)
                {
                    // FileMode.Create overwrites an existing file; a null table creates no file at
                    // all.
                    fs = System.IO.File.Open(filename, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);
                    sw = new StreamWriter(fs);
                    foreach (DataRow _dr in _dt.Rows)
                    {

                        string _sline = string.Format("{0:X}", Convert.ToInt32(_dr["IdentityNumber"])).PadLeft(2, '0') + "," +
                             Convert.ToDateTime(_dr["CreatedDate"].ToString()).ToString("ddMMyyHHmmss") + "," +
                             _dr["CardNumber"].ToString() + "," + (Convert.ToInt16(_dr["Direction"]) - 1).ToString();
                        sw.WriteLine(_sline);
                    }
                    sw.Flush();
                    sw.Close();
                }

            }
            catch (Exception ex)
            {
                // On a failure partway through, the lines already written are flushed and the file
                // is closed before the message is shown.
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
            // If rendering failed, the viewer is left in its current display and zoom.
            if (e.Exception != null)
            {
                return;
            }
            //This is required here to refresh the actual zoom percentage displayed in the Document Map.
            rptView.Refresh();
            // ZoomMode is assigned last, so the final zoom mode is page width rather than the 100
            // percent set just before.
            rptView.SetDisplayMode(DisplayMode.PrintLayout);
            rptView.ZoomPercent = 100;
            rptView.ZoomMode = ZoomMode.PageWidth;

        }



    }
}
