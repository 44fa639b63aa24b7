/*
 * Runs a filterable report screen inside a plugin host: the constructor points web service proxies
 * at Settings.URL and gives each one a security header built from Security. Initialize fetches the
 * lookup lists, and FinishInitialize binds them to cascading company, group and department combos
 * and to a shift combo. When Find is pressed, StartLoadRecord copies the filter controls into
 * fields. LoadRecord then uses those fields to call the report service, filters the returned table
 * and hands its view to a ReportViewer, reaching the viewer through Invoke. Explorer bar items
 * print the rendered report or export it to Excel or PDF.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using ApplicationManager.Controls;
using System.Collections;
using GarriLio.DXUI;
using ApplicationManager.Attribute;
using System.IO;
using Microsoft.Reporting.WinForms;

namespace CymeRex.Plugins.ReportManagement.PdksReports.AccessControlReports.GeneralReport
{
    /// <summary>
    /// Registers the control with the plugin host under a fixed identifier and display titles; the
    /// trailing arguments are passed through as written.
    /// </summary>
    [ApplicationManager.Attribute.PluginAttribute("551A3C9D-988A-4b67-865D-F70BFDE38497", "Genel Bazda Giriş-Çıkış Raporu", "Genel Bazda Giriş-Çıkış Raporu", true, 0)]
    public class RptGeneralReport : DXContainerControl
    {
        #region Webservice
        /// <summary>
        /// Each proxy is paired with its own SecurityHeader, filled in the constructor from
        /// Security.DataBaseName and Security.UserId.
        /// </summary>
        private srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        private srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();

        private srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        private srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();

        private srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        private srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();

        private srvcPdksManagement.PdksManagement _srvPdksManagement = new srvcPdksManagement.PdksManagement();
        private srvcPdksManagement.SecurityHeader _PdksSecurityHeader = new srvcPdksManagement.SecurityHeader();
        #endregion

        /// <summary>
        /// Holds the last report result; btnFind_Click clears it before each new search.
        /// </summary>
        private DataSet _ds;
        /// <summary>
        /// Lookup lists fetched in Initialize; in FinishInitialize, _dsGroups also receives copies
        /// of the department and company tables so relations can link them.
        /// </summary>
        private DataSet _dsCompanies = null;
        private DataSet _dsGroups = null;
        private DataSet _dsDeparments = null;
        private DataSet _dsTasks = null;
        private DataSet _dsPayRolls = null;
        private DataSet _dsJobRotations = null;

        /// <summary>
        /// Filter snapshot written by StartLoadRecord from the controls, so LoadRecord reads plain
        /// fields rather than UI controls.
        /// </summary>
        private string _JobRotationId;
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
        /// <summary>
        /// No code here assigns this, so the report request always sends the default false.
        /// </summary>
        private bool IsDeleted;
        /// <summary>
        /// Set to 0, 1 or 2 from the three radio buttons; if none is checked, it keeps its previous
        /// value.
        /// </summary>
        private int m_FilterType;
        private SortedList<string, TreeNode> _accessPoints = new SortedList<string, TreeNode>();

        public RptGeneralReport()
        {
            InitializeComponent();
            // Any failure during proxy or control setup is swallowed, so construction still
            // completes.
            try
            {
                // The URL is the base address plus the proxy's class name, e.g. Settings.URL +
                // "ReportManagement.asmx".
                _srvcReportManagement.Url = Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";
                // Chained assignment gives the report and customer headers the same database and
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

                // The find bar stays disabled until FinishInitialize has bound the combos; the
                // start date defaults to today at midnight.
                dxFindBar.Enabled = false;
                dxFindBar.Image = null;
                dtStartTime.Value = DateTime.Now.Date;
                dxFindBar.Visible = true;
                rptView.ForeColor = System.Drawing.Color.Black;
            }
            catch
            { }
        }

        /// <summary>
        /// Relabels each action item by looking up localized text with the item's Key ("1004",
        /// "1005" or "1002").
        /// </summary>
        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);
            foreach (DXExplorerBarItem _item in dxExplorerBar1.Items)
            {
                _item.Text = GetControlText(Language, "DxExplorerBar", "ItemMessage", (_item.Key), Security.Language);
            }
        }

        #region Standart Proses

        /// <summary>
        /// Shows the Find button and hides New on the host toolbar before the base initialization
        /// runs.
        /// </summary>
        public override void StartInitialize()
        {
            #region ToolBarSetting
            Toolbarsettings.FindButton = true;
            Toolbarsettings.NewButton = false;
            Toolbarsettings.SetToolBarSetting();

            #endregion
            base.StartInitialize();
        }

        /// <summary>
        /// Loads every lookup list before base.Initialize; if any call throws, the message is shown
        /// and the current thread is aborted, so base.Initialize is skipped.
        /// </summary>
        public override void Initialize()
        {
            try
            {
                // A thread joining itself never finishes, so this simply blocks for the 500 ms
                // timeout.
                System.Threading.Thread.CurrentThread.Join(500);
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

                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        /// <summary>
        /// Prepends a placeholder row to each lookup list and wires the combos; the whole block is
        /// wrapped in an empty catch, so a failure leaves the combos partly bound.
        /// </summary>
        protected override void FinishInitialize()
        {
            try
            {
                DataRow _rw;

                // The placeholder is a new row whose id columns stay DBNull; only its display
                // column gets "<text>" from the localized key 1000.
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1000", Security.Language) + ">";

                _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
                _dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                _dsGroups.Tables[0].TableName = "Groups";

                // A DataRelation needs both tables in the same DataSet, and a DataTable can belong
                // to only one DataSet, so the departments are copied into _dsGroups.
                DataTable _dt = _dsDeparments.Tables[0].Copy();
                _dt.TableName = "Deparments";

                _dt.Rows.InsertAt(_dt.NewRow(), 0);
                _dt.Rows[0]["DepartmentName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";
                _dsGroups.Tables.Add(_dt);

                // The copy is taken after the company placeholder was inserted, so "Companys" also
                // starts with the placeholder row.
                _dt = _dsCompanies.Tables[0].Copy();
                _dt.TableName = "Companys";
                _dsGroups.Tables.Add(_dt);
                // Turned off before the relations are added, so the constraints they create are
                // not checked against the placeholder rows or against children whose parent id is
                // unmatched.
                _dsGroups.EnforceConstraints = false;

                _dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY", _dsGroups.Tables["Companys"].Columns["CompanyId"], _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);
                BindingSource _bindingCompany = new BindingSource(_dsGroups, "Companys");
                // child tablo ile parent table arasında ilişki kuruluyor.
                _dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT", _dsGroups.Tables["Groups"].Columns["CustomerGroupId"], _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);
                // Chained BindingSources filter by relation: picking a company limits the group
                // list to groups whose CustomerCompanyId equals that CompanyId, and picking a
                // group limits departments the same way.
                BindingSource _bindingGroup = new BindingSource(_bindingCompany, "GroupsRTCOMPNY");
                BindingSource _bindingDepartments = new BindingSource(_bindingGroup, "GroupsRT");

                // DisplayMember and ValueMember are set before DataSource so the first binding
                // already uses the right columns.
                cboCompanyId.DisplayMember = "CompanyName";
                cboCompanyId.ValueMember = "CompanyId";
                cboCompanyId.DataSource = _bindingCompany;


                cboGroupId.DisplayMember = "GroupName";
                cboGroupId.ValueMember = "CustomerGroupId";
                cboGroupId.DataSource = _bindingGroup;

                cboDepartmentId.DisplayMember = "DepartmentName";
                cboDepartmentId.ValueMember = "CustomerDepartmentId";
                cboDepartmentId.DataSource = _bindingDepartments;

                // The group and department placeholder rows have no parent id and so never appear
                // in the related child lists; their text is therefore written straight into the
                // combos.
                cboGroupId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                cboDepartmentId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";


                // The "all shifts" row leaves DailyTickingoffId as DBNull, whose ToString is "",
                // so StartLoadRecord turns that choice into an empty _JobRotationId and no shift
                // filter is applied.
                _rw = _dsJobRotations.Tables[0].NewRow();
                _rw["DailyTickingoffName"] = ("<Tüm Vardiyalar>");
                _dsJobRotations.Tables[0].Rows.InsertAt(_rw, 0);

                cboJobRotations.DisplayMember = "DailyTickingoffName";
                cboJobRotations.ValueMember = "DailyTickingoffId";
                cboJobRotations.DataSource = _dsJobRotations.Tables[0]; ;
            }
            catch { }
            // Runs even when binding failed, since the catch above swallows all errors.
            dxFindBar.Enabled = true;
        }

        #region open record

        public override void OpenRecord()
        {
            base.OpenRecord();
        }

        public override void StartOpenRecord()
        {

        }
        #endregion

        #region New Record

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

        #region Delete Record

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

        #region Load Record

        /// <summary>
        /// Fetches the rows for the current filter snapshot, applies a local row filter and feeds
        /// the view to the report; on failure it restores the UI and aborts the current thread.
        /// </summary>
        public override void LoadRecord()
        {
            try
            {
                rptView.LocalReport.DataSources.Clear();
                // The ReportDataSource name must match the dataset name in the embedded .rdlc; its
                // Value is assigned below once the data arrives.
                rptView.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("dsPdksReports"));
                // Only the date part of each picker is sent, so the range is whole days; a combo
                // left on its placeholder sends "" for its id.
                _ds = _srvPdksManagement.SP_RPT_GET_PDKS_REPORT(dtStartTime.Value.Date, dtEndTime.Value.Date,
                    _CustomerCode, _NameLastName, _CompanyId, _GroupId, _DeparmentId, IsDeleted);
                _ds.Tables[0].TableName = "V_PDKS_TRANSACTION_LIST";
                // Builds the filter with a trailing "AND ", then cuts the last 4 characters. With
                // shift "7": "Type in(1) AND  JobRotationId='7' AND " becomes "Type in(1) AND
                // JobRotationId='7' ". Without a shift it becomes "Type in(1) ".
                string _row = "Type in(1) AND ";
                if (_JobRotationId != "")
                {
                    _row += " JobRotationId='" + _JobRotationId + "' AND ";
                }
                if (_row != "")
                {
                    _row = _row.Substring(0, _row.Length - 4);
                }
                _ds.Tables[0].DefaultView.RowFilter = _row;
                // Binding the DefaultView rather than the table makes the report see only rows
                // that pass the RowFilter.
                rptView.LocalReport.DataSources[0].Value = _ds.Tables[0].DefaultView;
                
                // Invoke runs the refresh on the viewer's owning thread; the two-element array
                // supplies a null sender and null args to RefreshReport.
                rptView.Invoke(new EventHandler(RefreshReport), new object[2]);
                
                
            }
            catch (Exception ex)
            {
                // EnableReport runs first, so the cursor, Find button and wait message are reset
                // before the thread is aborted.
                this.Invoke(new EventHandler(EnableReport), new object[2]);
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        private void RefreshReport(object sender, EventArgs e)
        {
            rptView.RefreshReport();
        }
        /// <summary>
        /// Must run before LoadRecord, because it fills the fields that LoadRecord passes to the
        /// service.
        /// </summary>
        public override void StartLoadRecord()
        {
            _NameLastName = txtFNameLastName.Text;
            _CustomerCode = txtFCustomerCode.Text;
            if (mrRadioButton1.Checked)
            {
                m_FilterType = 0;
            }
            else if (mrRadioButton2.Checked)
            {
                m_FilterType = 1;
            }
            else if (mrRadioButton3.Checked)
            {
                m_FilterType = 2;
            }
            // A combo with no selection gives null, and a placeholder row gives DBNull; both end
            // up as "".
            _CompanyId = cboCompanyId.SelectedValue == null ? "" : cboCompanyId.SelectedValue.ToString();
            _DeparmentId = cboDepartmentId.SelectedValue == null ? "" : cboDepartmentId.SelectedValue.ToString();
            _GroupId = cboGroupId.SelectedValue == null ? "" : cboGroupId.SelectedValue.ToString();
            _JobRotationId = cboJobRotations.SelectedValue == null ? "" : cboJobRotations.SelectedValue.ToString();
            DateTime _date = dtStartTime.Value;

            // Only dates are compared. On a bad range, the method returns before the button is
            // disabled and the base load is started, so nothing is fetched.
            if (_date.Date > dtEndTime.Value.Date)
            {
                MessageBox.Show("Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz!", "UYARI");
                return;
            }

            // The Find button stays disabled until FinishLoadRecord or EnableReport turns it back
            // on.
            this.Cursor = Cursors.WaitCursor;
            WaitingControlVisible(rptView, true);
            btnFind.Enabled = false;
            base.StartLoadRecord();
        }

        /// <summary>
        /// Searches the control tree depth-first for the viewer's internal wait message by its type
        /// name. It returns from the level where the control is found, while outer levels go on
        /// scanning their remaining children.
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
                    return;
                }
                WaitingControlVisible(c, visible);
            }
        }

        /// <summary>
        /// Error-path counterpart of FinishLoadRecord; unlike that method, it also hides the
        /// viewer's wait message.
        /// </summary>
        void EnableReport(object o, EventArgs e)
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
        #endregion

        #region Kayıt ileri geri
        /// <summary>
        /// Record navigation only moves DataManager.Position; StartLastRecord sets it to Count, one
        /// past the last index.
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
        #endregion

        #region Bul
        /// <summary>
        /// The Find toolbar button shows or hides the criteria bar.
        /// </summary>
        public override void StartFilterRecord()
        {
            dxFindBar.Visible = !(dxFindBar.Visible);
        }

        public override void FilterRecord()
        {

        }

        protected override void FinishFilterRecord()
        {
            base.FinishFilterRecord();
        }
        #endregion

        #region Refresh State
        public override void RefreshState()
        {

        }
        #endregion

        #region Data Manager Event Methods
        protected override void SetActiveRecord(object data)
        {

        }
        #endregion

        #endregion

        #region Events

        /// <summary>
        /// Clears the previous result and permission list, then starts the load sequence with fresh
        /// filter values.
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
        /// Dispatches on the item Key. "1006" to "1008" do nothing, "1002" opens the print dialog,
        /// and "1004"/"1005" save through Global.SaveReport. If the save dialog is cancelled,
        /// FileName stays "" and nothing is written.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            SaveFileDialog _saveReport = new SaveFileDialog();
            try
            {
                switch (_item.Key)
                {
                    case "1006":
                    case "1007":
                    case "1008":
                        break;

                    case "1002":// yazdır
                        rptView.PrintDialog();
                        break;

                    case "1004":// Excel File
                        _saveReport.Filter = "Excel File |*.xls";
                        _saveReport.ShowDialog();
                        if (_saveReport.FileName != "")
                        {
                            Global.SaveReport(rptView.LocalReport, _saveReport.FileName, ReportType.Excel);
                        }
                        break;

                    case "1005":// Pdf File
                        _saveReport.Filter = "PDF File |*.pdf";
                        _saveReport.ShowDialog();
                        if (_saveReport.FileName != "")
                        {
                            Global.SaveReport(rptView.LocalReport, _saveReport.FileName, ReportType.Pdf);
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
        /// Writes one comma-separated line per row: identity as hex padded to at least 2 digits,
        /// time as ddMMyyHHmmss, card number, and direction minus 1. Identity 10 gives "0A", 300
        /// gives "12C", and direction 2 gives "1". A null table creates no file.
        /// </summary>
        private void SaveTxtFile(string filename, DataTable _dt)
        {
            FileStream fstream = null;
            StreamWriter strOut = null;
            try
            {
                if (_dt != null)
                {
                    fstream = File.Open(filename, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                    strOut = new StreamWriter(fstream);
                    string _RowData = "";

                    foreach (DataRow _row in _dt.Rows)
                    {
                        _RowData = Convert.ToInt32(_row["IdentityNumber"]).ToString("X").PadLeft(2, '0')
                        + "," + Convert.ToDateTime(_row["CreatedDate"].ToString()).ToString("ddMMyyHHmmss") + ",";
                        _RowData += _row["CardNumber"].ToString() + ",";
                        _RowData += (Convert.ToInt16(_row["Direction"]) - 1).ToString();
                        strOut.WriteLine(_RowData);
                    }
                    //flush and close  
                    strOut.Flush();
                    strOut.Close();
                }
            }
            catch (Exception ex)
            {
                // On failure the writer, if it was created, is flushed and closed before the error
                // is shown.
                if (strOut != null)
                {
                    strOut.Flush();
                    strOut.Close();
                }
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Skipped when rendering failed. Otherwise it switches to print layout; ZoomMode is set
        /// after ZoomPercent, so the page-width fit is the setting that applies.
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

        #region Component Designer generated code

        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel1;
        private ApplicationManager.Controls.UIControl.MrPanel panel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripMenuItem cntmnuDelete;
        private System.Windows.Forms.ToolStripMenuItem cntmnuOpen;
        private Microsoft.Reporting.WinForms.ReportViewer rptView;
        private GarriLio.DXUI.DXExplorerBar dxFindBar;
        private System.Windows.Forms.ImageList ımageList1;
        private ApplicationManager.Controls.UIControl.MrButton btnFind;
        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel2;
        private System.Windows.Forms.DateTimePicker dtEndTime;
        private ApplicationManager.Controls.UIControl.MrLabel label2;
        private System.Windows.Forms.DateTimePicker dtStartTime;
        private ApplicationManager.Controls.UIControl.MrLabel label1;
        private ApplicationManager.Controls.UIControl.MrLabel label37;
        private ApplicationManager.Controls.UIControl.MrLabel label36;
        private ApplicationManager.Controls.UIControl.MrLabel label35;
        private ApplicationManager.Controls.UIControl.MrCombobox cboDepartmentId;
        private ApplicationManager.Controls.UIControl.MrCombobox cboGroupId;
        private ApplicationManager.Controls.UIControl.MrCombobox cboCompanyId;
        private ApplicationManager.Controls.UIControl.MrTextBox txtFNameLastName;
        private ApplicationManager.Controls.UIControl.MrLabel label34;
        private ApplicationManager.Controls.UIControl.MrTextBox txtFCustomerCode;
        private ApplicationManager.Controls.UIControl.MrLabel label33;
        private ApplicationManager.Controls.UIControl.MrRadioButton mrRadioButton3;
        private ApplicationManager.Controls.UIControl.MrRadioButton mrRadioButton2;
        private ApplicationManager.Controls.UIControl.MrRadioButton mrRadioButton1;
        private GarriLio.DXUI.DXExplorerBar dxExplorerBar1;
        private ApplicationManager.Controls.UIControl.MrCombobox cboJobRotations;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel1;

        /// <summary>
        /// Designer layout: the criteria bar starts hidden and the constructor makes it visible,
        /// the three radio buttons stay hidden, and the action items carry Keys "1004", "1005" and
        /// "1002", which the selection handler switches on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptGeneralReport));
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle1 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle1 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle2 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem4 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle2 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle3 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle4 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem5 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle3 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem6 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle4 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle5 = new GarriLio.DXUI.DXExplorerBarStyle();
            this.dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxFindBar = new GarriLio.DXUI.DXExplorerBar();
            this.cboJobRotations = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.mrLabel1 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.mrRadioButton3 = new ApplicationManager.Controls.UIControl.MrRadioButton();
            this.mrRadioButton2 = new ApplicationManager.Controls.UIControl.MrRadioButton();
            this.mrRadioButton1 = new ApplicationManager.Controls.UIControl.MrRadioButton();
            this.txtFNameLastName = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.label34 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.txtFCustomerCode = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.label33 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.cboDepartmentId = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.cboGroupId = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.cboCompanyId = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.label37 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.label36 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.label35 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.dtEndTime = new System.Windows.Forms.DateTimePicker();
            this.label2 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.dtStartTime = new System.Windows.Forms.DateTimePicker();
            this.label1 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.btnFind = new ApplicationManager.Controls.UIControl.MrButton();
            this.ımageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new ApplicationManager.Controls.UIControl.MrPanel();
            this.rptView = new Microsoft.Reporting.WinForms.ReportViewer();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntmnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.cntmnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.dxExplorerPanel2 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxExplorerBar1 = new GarriLio.DXUI.DXExplorerBar();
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
            this.dxExplorerPanel1.Size = new System.Drawing.Size(238, 628);
            this.dxExplorerPanel1.TabIndex = 0;
            // 
            // dxFindBar
            // 
            this.dxFindBar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dxFindBar.Controls.Add(this.cboJobRotations);
            this.dxFindBar.Controls.Add(this.mrLabel1);
            this.dxFindBar.Controls.Add(this.mrRadioButton3);
            this.dxFindBar.Controls.Add(this.mrRadioButton2);
            this.dxFindBar.Controls.Add(this.mrRadioButton1);
            this.dxFindBar.Controls.Add(this.txtFNameLastName);
            this.dxFindBar.Controls.Add(this.label34);
            this.dxFindBar.Controls.Add(this.txtFCustomerCode);
            this.dxFindBar.Controls.Add(this.label33);
            this.dxFindBar.Controls.Add(this.cboDepartmentId);
            this.dxFindBar.Controls.Add(this.cboGroupId);
            this.dxFindBar.Controls.Add(this.cboCompanyId);
            this.dxFindBar.Controls.Add(this.label37);
            this.dxFindBar.Controls.Add(this.label36);
            this.dxFindBar.Controls.Add(this.label35);
            this.dxFindBar.Controls.Add(this.dtEndTime);
            this.dxFindBar.Controls.Add(this.label2);
            this.dxFindBar.Controls.Add(this.dtStartTime);
            this.dxFindBar.Controls.Add(this.label1);
            this.dxFindBar.Controls.Add(this.btnFind);
            this.dxFindBar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dxFindBar.ForeColor = System.Drawing.Color.Black;
            this.dxFindBar.Image = ((System.Drawing.Image)(resources.GetObject("dxFindBar.Image")));
            this.dxFindBar.Location = new System.Drawing.Point(10, 20);
            this.dxFindBar.Name = "dxFindBar";
            this.dxFindBar.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Professional;
            this.dxFindBar.Size = new System.Drawing.Size(218, 407);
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
            this.dxFindBar.Visible = false;
            // 
            // cboJobRotations
            // 
            this.cboJobRotations.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboJobRotations.FormattingEnabled = true;
            this.cboJobRotations.Location = new System.Drawing.Point(16, 346);
            this.cboJobRotations.Name = "cboJobRotations";
            this.cboJobRotations.Size = new System.Drawing.Size(194, 22);
            this.cboJobRotations.TabIndex = 168;
            // 
            // mrLabel1
            // 
            this.mrLabel1.AutoSize = true;
            this.mrLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel1.Location = new System.Drawing.Point(13, 329);
            this.mrLabel1.Name = "mrLabel1";
            this.mrLabel1.Size = new System.Drawing.Size(50, 13);
            this.mrLabel1.TabIndex = 167;
            this.mrLabel1.Text = "Vardiya";
            // 
            // mrRadioButton3
            // 
            this.mrRadioButton3.AutoSize = true;
            this.mrRadioButton3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrRadioButton3.Location = new System.Drawing.Point(18, 166);
            this.mrRadioButton3.Name = "mrRadioButton3";
            this.mrRadioButton3.Size = new System.Drawing.Size(92, 18);
            this.mrRadioButton3.TabIndex = 166;
            this.mrRadioButton3.Text = "Tüm Kayıtlar";
            this.mrRadioButton3.UseVisualStyleBackColor = true;
            this.mrRadioButton3.Visible = false;
            // 
            // mrRadioButton2
            // 
            this.mrRadioButton2.AutoSize = true;
            this.mrRadioButton2.Checked = true;
            this.mrRadioButton2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrRadioButton2.Location = new System.Drawing.Point(18, 142);
            this.mrRadioButton2.Name = "mrRadioButton2";
            this.mrRadioButton2.Size = new System.Drawing.Size(91, 18);
            this.mrRadioButton2.TabIndex = 165;
            this.mrRadioButton2.TabStop = true;
            this.mrRadioButton2.Text = "Dolu Kayıtlar";
            this.mrRadioButton2.UseVisualStyleBackColor = true;
            this.mrRadioButton2.Visible = false;
            // 
            // mrRadioButton1
            // 
            this.mrRadioButton1.AutoSize = true;
            this.mrRadioButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrRadioButton1.Location = new System.Drawing.Point(18, 118);
            this.mrRadioButton1.Name = "mrRadioButton1";
            this.mrRadioButton1.Size = new System.Drawing.Size(86, 18);
            this.mrRadioButton1.TabIndex = 164;
            this.mrRadioButton1.Text = "Boş Kayıtlar";
            this.mrRadioButton1.UseVisualStyleBackColor = true;
            this.mrRadioButton1.Visible = false;
            // 
            // txtFNameLastName
            // 
            this.txtFNameLastName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFNameLastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFNameLastName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtFNameLastName.Location = new System.Drawing.Point(16, 178);
            this.txtFNameLastName.Name = "txtFNameLastName";
            this.txtFNameLastName.Size = new System.Drawing.Size(194, 21);
            this.txtFNameLastName.TabIndex = 163;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label34.Location = new System.Drawing.Point(13, 160);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(66, 13);
            this.label34.TabIndex = 162;
            this.label34.Text = "Adı Soyadı";
            // 
            // txtFCustomerCode
            // 
            this.txtFCustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFCustomerCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFCustomerCode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtFCustomerCode.Location = new System.Drawing.Point(16, 139);
            this.txtFCustomerCode.Name = "txtFCustomerCode";
            this.txtFCustomerCode.Size = new System.Drawing.Size(194, 21);
            this.txtFCustomerCode.TabIndex = 161;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label33.Location = new System.Drawing.Point(13, 121);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(73, 13);
            this.label33.TabIndex = 160;
            this.label33.Text = "Personel No";
            // 
            // cboDepartmentId
            // 
            this.cboDepartmentId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDepartmentId.FormattingEnabled = true;
            this.cboDepartmentId.Location = new System.Drawing.Point(18, 299);
            this.cboDepartmentId.Name = "cboDepartmentId";
            this.cboDepartmentId.Size = new System.Drawing.Size(194, 22);
            this.cboDepartmentId.TabIndex = 149;
            // 
            // cboGroupId
            // 
            this.cboGroupId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboGroupId.FormattingEnabled = true;
            this.cboGroupId.Location = new System.Drawing.Point(17, 256);
            this.cboGroupId.Name = "cboGroupId";
            this.cboGroupId.Size = new System.Drawing.Size(194, 22);
            this.cboGroupId.TabIndex = 148;
            // 
            // cboCompanyId
            // 
            this.cboCompanyId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCompanyId.FormattingEnabled = true;
            this.cboCompanyId.Location = new System.Drawing.Point(17, 217);
            this.cboCompanyId.Name = "cboCompanyId";
            this.cboCompanyId.Size = new System.Drawing.Size(194, 22);
            this.cboCompanyId.TabIndex = 147;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label37.Location = new System.Drawing.Point(15, 282);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(49, 13);
            this.label37.TabIndex = 145;
            this.label37.Text = "Bölümü";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label36.Location = new System.Drawing.Point(14, 240);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(92, 13);
            this.label36.TabIndex = 143;
            this.label36.Text = "Departman Adı";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label35.Location = new System.Drawing.Point(13, 200);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(60, 13);
            this.label35.TabIndex = 141;
            this.label35.Text = "Firma Adı";
            // 
            // dtEndTime
            // 
            this.dtEndTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtEndTime.CustomFormat = "dd.MM.yyyy";
            this.dtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEndTime.Location = new System.Drawing.Point(16, 89);
            this.dtEndTime.Name = "dtEndTime";
            this.dtEndTime.Size = new System.Drawing.Size(195, 22);
            this.dtEndTime.TabIndex = 24;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 14);
            this.label2.TabIndex = 23;
            this.label2.Text = "Bitiş Tarihi";
            // 
            // dtStartTime
            // 
            this.dtStartTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtStartTime.CustomFormat = "dd.MM.yyyy";
            this.dtStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStartTime.Location = new System.Drawing.Point(16, 47);
            this.dtStartTime.Name = "dtStartTime";
            this.dtStartTime.Size = new System.Drawing.Size(195, 22);
            this.dtStartTime.TabIndex = 22;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 14);
            this.label1.TabIndex = 21;
            this.label1.Text = "Başlangıç Tarihi";
            // 
            // btnFind
            // 
            this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFind.BackColor = System.Drawing.Color.White;
            this.btnFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFind.ForeColor = System.Drawing.Color.Black;
            this.btnFind.Location = new System.Drawing.Point(133, 374);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(78, 25);
            this.btnFind.TabIndex = 16;
            this.btnFind.Text = "Göster";
            this.btnFind.UseVisualStyleBackColor = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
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
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // rptView
            // 
            this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rptView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.PdksReports.AccessControlReports.GeneralReport.GeneralReportList.rdlc";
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
            this.dxExplorerPanel2.BackColor = System.Drawing.Color.Transparent;
            this.dxExplorerPanel2.Controls.Add(this.dxExplorerBar1);
            this.dxExplorerPanel2.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerPanel2.Image")));
            this.dxExplorerPanel2.Location = new System.Drawing.Point(647, 21);
            this.dxExplorerPanel2.Name = "dxExplorerPanel2";
            this.dxExplorerPanel2.Size = new System.Drawing.Size(207, 626);
            this.dxExplorerPanel2.TabIndex = 2;
            // 
            // dxExplorerBar1
            // 
            this.dxExplorerBar1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.dxExplorerBar1.ForeColor = System.Drawing.Color.White;
            this.dxExplorerBar1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBar1.Image")));
            dxExplorerBarItem4.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem4.Bounds = new System.Drawing.Rectangle(15, 35, 157, 17);
            dxExplorerBarItem4.Description = null;
            dxExplorerBarItem4.Enabled = true;
            dxExplorerBarItem4.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem4.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem4.Image")));
            dxExplorerBarItem4.Key = "1004";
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
            dxExplorerBarItem4.Style = dxExplorerBarStyle2;
            dxExplorerBarItem4.Tag = null;
            dxExplorerBarItem4.Text = "Excel Olarak Kaydet";
            dxExplorerBarItem5.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem5.Bounds = new System.Drawing.Rectangle(15, 57, 157, 17);
            dxExplorerBarItem5.Description = null;
            dxExplorerBarItem5.Enabled = true;
            dxExplorerBarItem5.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem5.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem5.Image")));
            dxExplorerBarItem5.Key = "1005";
            dxExplorerBarStyle3.HoverStyle = stateStyle3;
            dxExplorerBarStyle3.NormalStyle = stateStyle4;
            dxExplorerBarItem5.Style = dxExplorerBarStyle3;
            dxExplorerBarItem5.Tag = null;
            dxExplorerBarItem5.Text = "Pdf Olarak Kaydet";
            dxExplorerBarItem6.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem6.Bounds = new System.Drawing.Rectangle(15, 79, 157, 17);
            dxExplorerBarItem6.Description = null;
            dxExplorerBarItem6.Enabled = true;
            dxExplorerBarItem6.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem6.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem6.Image")));
            dxExplorerBarItem6.Key = "1002";
            dxExplorerBarStyle4.HoverStyle = stateStyle3;
            dxExplorerBarStyle4.NormalStyle = stateStyle4;
            dxExplorerBarItem6.Style = dxExplorerBarStyle4;
            dxExplorerBarItem6.Tag = null;
            dxExplorerBarItem6.Text = "Yazdır";
            this.dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            dxExplorerBarItem4,
            dxExplorerBarItem5,
            dxExplorerBarItem6});
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 130);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Professional;
            this.dxExplorerBar1.Size = new System.Drawing.Size(187, 185);
            dxExplorerBarStyle5.HoverStyle = stateStyle3;
            dxExplorerBarStyle5.NormalStyle = stateStyle4;
            this.dxExplorerBar1.Style = dxExplorerBarStyle5;
            this.dxExplorerBar1.TabIndex = 11;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new GarriLio.DXUI.DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            // 
            // RptGeneralReport
            // 
            this.CaptionImage = ((System.Drawing.Image)(resources.GetObject("$this.CaptionImage")));
            this.Controls.Add(this.dxExplorerPanel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dxExplorerPanel1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Öğrenci Listesi";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "RptGeneralReport";
            this.Panel = this.panel1;
            this.RightControl = this.dxExplorerPanel2;
            this.Size = new System.Drawing.Size(994, 780);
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
