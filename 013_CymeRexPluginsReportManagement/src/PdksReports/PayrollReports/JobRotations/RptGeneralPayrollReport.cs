/*
 * Shows a filtered job-rotation (shift) list in a local RDLC report viewer, with Excel, PDF and
 * print actions. The constructor points each web-service proxy at the configured base URL and
 * attaches security headers. Initialize loads the lookup data sets, and FinishInitialize binds
 * them to cascading company, group and department combos and a shift combo. StartLoadRecord copies
 * the filter controls into fields and checks the date range; LoadRecord reads only those fields,
 * queries the PDKS service, row-filters the result and refreshes the viewer through Invoke.
 * FinishLoadRecord, or EnableReport on error, restores the cursor and the Find button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using ApplicationManager;
using ApplicationManager.Controls;
using ApplicationManager.Controls.UIControl;
using ApplicationManager.Attribute;
using GarriLio.DXUI;
using System.Data;
using Microsoft.Reporting.WinForms;

namespace CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.JobRotations
{
    /// <summary>
    /// Registers the control with the plugin host under this GUID, with the two strings as its
    /// display texts.
    /// </summary>
    [PluginAttribute("7D2EB3A8-2D3D-41f4-A288-5625324F6F1E", "Personel Çalışma Planı Listesi", "Personel Çalışma Planı Listesi", true, 0)]
    public class RptGeneralPayrollReport : DXContainerControl
    {
        #region Variables

        #region MEMBERS
            /// <summary>
            /// Last query result; it feeds the report viewer and the txt export, and btnFind_Click
            /// sets it to null before each reload.
            /// </summary>
            private DataSet _ds;
            /// <summary>
            /// Lookup sets loaded in Initialize; _dsGroups later also receives copies of the
            /// department and company tables so that relations can link all three.
            /// </summary>
            private DataSet _dsCompanies;
            private DataSet _dsGroups;
            private DataSet _dsDeparments;
            private DataSet _dsTasks;
            private DataSet _dsPayRolls;
            private DataSet _dsJobRotations;
            /// <summary>
            /// Empty string when the shift placeholder is selected, which makes LoadRecord skip the
            /// RotationId condition.
            /// </summary>
            private string _JobRotationId;
            private string _PermissionNumbers;
            private string _NameLastName;
            private string _CustomerCode;
            private string _CompanyName;
            private string _DepartmentName;
            private string _GroupName;
            /// <summary>
            /// The id fields hold the combo SelectedValue as text, or "" when nothing is selected,
            /// and are passed to the service as they are.
            /// </summary>
            private string _CompanyId;
            private string _DeparmentId;
            private string _GroupId;
            private string _TaskId;
            /// <summary>
            /// Set from the deleted-staff radio button; LoadRecord turns it into 1 or 0 in the row
            /// filter.
            /// </summary>
            private bool IsDeleted;
        #endregion

        #region CONTROLS
        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel1;
        private MrPanel panel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripMenuItem cntmnuDelete;
        private System.Windows.Forms.ToolStripMenuItem cntmnuOpen;
        private Microsoft.Reporting.WinForms.ReportViewer rptView;
        private GarriLio.DXUI.DXExplorerBar dxFindBar;
        private System.Windows.Forms.ImageList ımageList1;
        private MrButton btnFind;
        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel2;
        private System.Windows.Forms.DateTimePicker dtEndTime;
        private MrLabel label2;
        private System.Windows.Forms.DateTimePicker dtStartTime;
        private MrLabel label1;
        private MrLabel label36;
        private MrLabel label35;
        private MrCombobox cboGroupId;
        private MrCombobox cboCompanyId;
        private MrTextBox txtFNameLastName;
        private MrLabel label34;
        private MrTextBox txtFCustomerCode;
        private MrLabel label33;
        private GarriLio.DXUI.DXExplorerBar dxExplorerBar1;
        private MrCombobox cboDepartmentId;
        private MrLabel label37;
        private MrRadioButton mrDeletedPersonal;
        private MrRadioButton mrCurrentPersonal;
        private MrCombobox cboJobRotations;
        private MrLabel mrLabel1;
        #endregion

        #region SECURITY PARAMETERS

        /// <summary>
        /// Each service proxy is paired with a security header that the constructor fills with the
        /// current database name and user id.
        /// </summary>
        private srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        private srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();
        private srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        private srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();
        private srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        private srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();
        private srvcPdksManagement.PdksManagement _srvPdksManagement = new srvcPdksManagement.PdksManagement();
        private srvcPdksManagement.SecurityHeader _PdksSecurityHeader = new srvcPdksManagement.SecurityHeader();

        private System.Collections.Generic.SortedList<string, TreeNode> _accessPoints = new System.Collections.Generic.SortedList<string, TreeNode>();

        private int m_FilterType;

        #endregion

        #endregion

        #region CONSTRUCTOR
        public RptGeneralPayrollReport()
        {
            InitializeComponent();
            try
            {
                // The endpoint is the base URL followed by the proxy's type name and ".asmx", so
                // ReportManagement resolves to ".../ReportManagement.asmx".
                _srvcReportManagement.Url = base.Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";
                // The chained assignment fills the customer and report headers with the same
                // values.
                _CUSSecurity.DataBase = _CSSecurityHeader.DataBase = base.Security.DataBaseName;
                _CUSSecurity.UserId = _CSSecurityHeader.UserId = base.Security.UserId;
                _srvcReportManagement.SecurityHeaderValue = _CSSecurityHeader;
                _srvcCustomerManagement.Url = base.Settings.URL + _srvcCustomerManagement.GetType().Name + ".asmx";
                _srvcCustomerManagement.SecurityHeaderValue = _CUSSecurity;
                _srvAccessManager.Url = base.Settings.URL + _srvAccessManager.GetType().Name + ".asmx";
                _ACSecurityHeader.DataBase = base.Security.DataBaseName;
                _ACSecurityHeader.UserId = base.Security.UserId;
                _srvAccessManager.SecurityHeaderValue = _ACSecurityHeader;
                _PdksSecurityHeader.DataBase = base.Security.DataBaseName;
                _PdksSecurityHeader.UserId = base.Security.UserId;
                _srvPdksManagement.SecurityHeaderValue = _PdksSecurityHeader;
                // The criteria bar stays disabled until FinishInitialize has bound the combos.
                dxFindBar.Enabled = false;
                dxFindBar.Image = null;
                // The start date defaults to today; the end date keeps the picker's own default.
                dtStartTime.Value = System.DateTime.Now.Date;
                dxFindBar.Visible = true;
                rptView.ForeColor = System.Drawing.Color.Black;
            }
            catch { }
        }
        #endregion

        #region OVERRİDES

        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            foreach (GarriLio.DXUI.DXExplorerBarItem Item in dxExplorerBar1.Items)
            {
                // Each action item's caption is looked up by its Key, such as "1004", "1005" or
                // "1002", in the current language.
                Item.Text = base.GetControlText(base.Language, "DxExplorerBar", "ItemMessage", Item.Key, base.Security.Language);
            }
        }

        public override void StartInitialize()
        {
            // The Find button is enabled and New is disabled before the base class applies the
            // toolbar and continues initialisation.
            base.Toolbarsettings.FindButton = true;
            base.Toolbarsettings.NewButton = false;
            base.Toolbarsettings.SetToolBarSetting();
            base.StartInitialize();
        }

        public override void Initialize()
        {
            try
            {
                //database Load
                System.Threading.Thread.CurrentThread.Join(500);
                // All lookups are requested with null filters; the final 1 is passed to each
                // customer-service call.
                _dsCompanies = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);
                _dsGroups = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);
                _dsDeparments = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);
                _dsPayRolls = _srvPdksManagement.GET_SP_GET_PDKS_PAYROOL();
                // The shift list, loaded unfiltered, supplies the cboJobRotations items.
                _dsJobRotations = _srvPdksManagement.GET_SP_GET_PDKS_TICKINGOFF_DAILY(null, null, null, null, null);
                base.Initialize();
            }
            catch (System.Exception ex)
            {
                // On failure the message is shown and base.Initialize is never reached.
                base.ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        protected override void FinishInitialize()
        {
            try
            {
                // A blank row at index 0 acts as the "no selection" entry; its CompanyId is
                // DBNull, so StartLoadRecord reads it as "".
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1000", base.Security.Language) + ">";

                _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
                _dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1001", base.Security.Language) + ">";
                // Renamed so that relations and binding sources below can address the table by
                // name.
                _dsGroups.Tables[0].TableName = "Groups";

                // Copies are used because a DataTable can belong to only one DataSet, and the
                // department and company tables must join _dsGroups.
                System.Data.DataTable _dt = _dsDeparments.Tables[0].Copy();
                _dt.TableName = "Deparments";

                _dt.Rows.InsertAt(_dt.NewRow(), 0);
                _dt.Rows[0]["DepartmentName"] = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1002", base.Security.Language) + ">";

                _dsGroups.Tables.Add(_dt);

                _dt = _dsCompanies.Tables[0].Copy();
                _dt.TableName = "Companys";
                _dsGroups.Tables.Add(_dt);

                // Turned off so the relations added next do not throw on rows that break their key
                // constraints, such as the null-keyed placeholder rows.
                _dsGroups.EnforceConstraints = false;
                // Parent company to child groups, matching CompanyId to CustomerCompanyId.
                _dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY", _dsGroups.Tables["Companys"].Columns["CompanyId"], _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);

                // Second relation: parent group to child departments, matching CustomerGroupId.
                BindingSource bs = new BindingSource(_dsGroups, "Companys");
                ((DataTable)_dsGroups.Tables["Deparments"]).ParentRelations.Add("GroupsRT", _dsGroups.Tables["Groups"].Columns["CustomerGroupId"], _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);

                // Binding through the relation names makes each combo list only the children of
                // the current parent; choosing a company with CompanyId 5 leaves only groups whose
                // CustomerCompanyId is 5.
                BindingSource bs1 = new BindingSource(bs, "GroupsRTCOMPNY");
                BindingSource bs2 = new BindingSource(bs1, "GroupsRT");

                cboCompanyId.DisplayMember = "CompanyName";
                cboCompanyId.ValueMember = "CompanyId";
                cboCompanyId.DataSource = bs;

                cboGroupId.DisplayMember = "GroupName";
                cboGroupId.ValueMember = "CustomerGroupId";
                cboGroupId.DataSource = bs1;

                cboDepartmentId.DisplayMember = "DepartmentName";
                cboDepartmentId.ValueMember = "CustomerDepartmentId";
                cboDepartmentId.DataSource = bs2;

                // Text is set directly so the placeholder shows even when the related child list
                // does not contain the placeholder row.
                cboGroupId.Text = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1001", base.Security.Language) + ">";
                cboDepartmentId.Text = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1002", base.Security.Language) + ">";
                // The shift placeholder has a null DailyTickingoffId, so choosing it yields "" and
                // no shift filter.
                DataRow Dr = _dsJobRotations.Tables[0].NewRow();
                Dr["DailyTickingoffName"] = "<Tüm Vardiyalar>";
                _dsJobRotations.Tables[0].Rows.InsertAt(Dr, 0);

                cboJobRotations.DisplayMember = "DailyTickingoffName";
                cboJobRotations.ValueMember = "DailyTickingoffId";
                cboJobRotations.DataSource = _dsJobRotations.Tables[0];
            }
            catch
            {
            }
            // Runs after the try block, so the criteria bar is enabled even if binding failed.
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
                // Exactly one data source is registered; its name must match the dataset name the
                // RDLC report expects.
                rptView.LocalReport.DataSources.Clear();

                rptView.LocalReport.DataSources.Add(new ReportDataSource("dsPdksReports"));

                // Only the field snapshots are used here, and the pickers' dates are cut to whole
                // days.
                _ds = _srvPdksManagement.SELECT_RPT_CUSTOMER_JOBROTATIONS(_CustomerCode, _NameLastName, _CompanyId, _GroupId, _DeparmentId, dtStartTime.Value.Date, dtEndTime.Value.Date);

                _ds.Tables[0].TableName = "V_CUSTOMER_JOBROTATIONS";
                // Worked example: IsDeleted false and _JobRotationId "7" build "Deleted=0 AND
                // RotationId='7' AND "; dropping the last four characters removes the trailing
                // "AND ". With no shift, the result is "Deleted=0 ".
                string Filter = "Deleted=" + Convert.ToInt16(IsDeleted) + " AND ";
                if (_JobRotationId != "")
                {
                    // Single quotes are doubled so that an apostrophe in the id cannot end the
                    // string literal in the filter expression.
                    Filter += " RotationId='" + _JobRotationId.Replace("'", "''") + "' AND ";
                }

                if (Filter != "")
                {
                    Filter = Filter.Substring(0, Filter.Length - 4);
                }
                _ds.Tables[0].DefaultView.RowFilter = Filter;
                // The filtered DefaultView is passed rather than the table, so the report sees
                // only matching rows.
                rptView.LocalReport.DataSources[0].Value = _ds.Tables[0].DefaultView;
                // The refresh is marshalled to the viewer's thread through Invoke.
                rptView.Invoke(new EventHandler(RefreshReport), new object[] { null, null });
            }
            catch (Exception ex)
            {
                // Restores the cursor, the Find button and the wait message through Invoke before
                // the error is shown.
                this.Invoke(new EventHandler(EnableReport), new object[] { null, null });
                base.ErrorMessage((ex.Message));
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        private void RefreshReport(object sender, EventArgs e)
        {
            rptView.RefreshReport();
        }

        public override void StartLoadRecord()
        {
            // Every filter control is copied to a field here, before the base load runs, because
            // LoadRecord never reads the controls.
            _NameLastName = txtFNameLastName.Text;
            _CustomerCode = txtFCustomerCode.Text;
            IsDeleted = mrDeletedPersonal.Checked;

            // A null SelectedValue becomes "", and a DBNull value from a placeholder row also
            // gives "" through ToString.
            _CompanyId = cboCompanyId.SelectedValue == null ? "" : cboCompanyId.SelectedValue.ToString();
            _DeparmentId = cboDepartmentId.SelectedValue == null ? "" : cboDepartmentId.SelectedValue.ToString();
            _GroupId = cboGroupId.SelectedValue == null ? "" : cboGroupId.SelectedValue.ToString();
            _JobRotationId = cboJobRotations.SelectedValue == null ? "" : cboJobRotations.SelectedValue.ToString();

            DateTime Dt1 = (DateTime)dtStartTime.Value;
            // For example, a start on the 10th and an end on the 9th shows the warning and returns
            // before the cursor or Find button changes, so no query runs.
            if (Dt1.Date > dtEndTime.Value.Date)
            {
                MessageBox.Show("Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz!", "UYARI");
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            // Shows the viewer's built-in wait message while the query runs.
            WaitingControlVisible(rptView, true);
            // Find stays disabled until FinishLoadRecord or EnableReport turns it back on.
            btnFind.Enabled = false;
            base.StartLoadRecord();
        }
        /// <summary>
        /// Searches the control tree depth first for the first control whose runtime type name
        /// matches the viewer's wait message, shows or hides it, and stops looking at that level
        /// once it is found.
        /// </summary>
        private void WaitingControlVisible(Control mControl, bool visible)
        {
            foreach (Control mC in mControl.Controls)
            {
                if (mC.GetType().ToString() == "Microsoft.Reporting.WinForms.WaitMessage")
                {
                    mC.Visible = visible;
                    if (visible)
                    {
                        mC.Cursor = Cursors.WaitCursor;
                        mC.BringToFront();
                    }
                    else
                    {
                        mC.Cursor = Cursors.Default;
                        mC.SendToBack();
                    }
                    break;
                }
                else
                {
                    WaitingControlVisible(mC, visible);
                }
            }
        }

        /// <summary>
        /// The error-path counterpart of StartLoadRecord; unlike FinishLoadRecord it also hides the
        /// wait message.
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

        public override void StartNextRecord()
        {
            // Record navigation moves the base DataManager position directly.
            base.DataManager.Position += 1;
        }

        public override void StartPreviousRecord()
        {
            base.DataManager.Position -= 1;
            base.StartPreviousRecord();
        }

        public override void StartFirstRecord()
        {
            base.DataManager.Position = 0;
            base.StartPreviousRecord();
        }

        public override void StartLastRecord()
        {
            base.DataManager.Position = base.DataManager.Count;
        }

        public override void StartFilterRecord()
        {
            // The toolbar filter action only toggles the criteria bar's visibility.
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

        #region CONTROL_EVENTS

        private void btnFind_Click(object sender, EventArgs e)
        {
            // Clearing _ds means a txt export started before the new result arrives has no table
            // to write.
            _PermissionNumbers = "";
            _ds = null;
            StartLoadRecord();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
        }

        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
            try
            {
                // Each action has two accepted keys; the designer items use the numeric keys
                // "1004", "1005" and "1002".
                if (_item.Key == "Excel" || _item.Key == "1004")
                {
                    SaveFileDialog mDialog = new SaveFileDialog();
                    mDialog.Filter = "Excel File |*.xls";
                    mDialog.ShowDialog();
                    // The dialog result is not checked; a cancelled dialog leaves FileName empty,
                    // so nothing is saved.
                    if (mDialog.FileName != "")
                    {
                        Global.SaveReport(rptView.LocalReport, mDialog.FileName, ReportType.Excel);
                    }
                }
                else if (_item.Key == "Pdf" || _item.Key == "1005")
                {
                    SaveFileDialog mDialog = new SaveFileDialog();
                    mDialog.Filter = "PDF File |*.pdf";
                    mDialog.ShowDialog();
                    if (mDialog.FileName != "")
                    {
                        Global.SaveReport(rptView.LocalReport, mDialog.FileName, ReportType.Pdf);
                    }
                }
                else if (_item.Key == "txt")
                {
                    SaveFileDialog mDialog = new SaveFileDialog();
                    mDialog.Filter = "Txt File |*.txt";
                    if (mDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Exports the unfiltered query table, not the filtered view shown in the
                        // report.
                        SaveTxtFile(mDialog.FileName, _ds.Tables[0]);
                    }

                }
                else if (_item.Key == "Print" || _item.Key == "1002")
                {
                    rptView.PrintDialog();
                }
                else if (_item.Key == "ShowReader")
                {
                    // Reset clears the viewer's local report, so the embedded resource is set
                    // afterwards, and then the report is reloaded with the current criteria.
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
                System.Windows.Forms.MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes one comma-separated line per row; nothing is written when the table is null.
        /// FileMode.Create overwrites an existing file.
        /// </summary>
        private void SaveTxtFile(string filename, System.Data.DataTable _dt)
        {
            System.IO.FileStream fs = null;
            System.IO.StreamWriter wr = null;
            try
            {
                if (_dt != null)
                {
                    fs = System.IO.File.Open(filename, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);
                    wr = new System.IO.StreamWriter(fs);

                    foreach (System.Data.DataRow Dr in _dt.Rows)
                    {
                        // IdentityNumber becomes hex left-padded to two digits (10 gives "0A", 300
                        // gives "12C"), the date uses ddMMyyHHmmss, and Direction is lowered by
                        // one (1 gives "0", 2 gives "1").
                        string mText = ((System.Convert.ToInt32(Dr["IdentityNumber"])).ToString("X")).PadLeft(2, '0') + "," + Convert.ToDateTime(Dr["CreatedDate"].ToString()).ToString("ddMMyyHHmmss") + "," + Dr["CardNumber"].ToString() + "," + (Convert.ToInt16(Dr["Direction"]) - 1).ToString();
                        wr.WriteLine(mText);
                    }

                    wr.Flush();
                    wr.Close();
                }
            }
            catch (Exception ex)
            {
                // On any failure, a writer that was already created is flushed and closed before
                // the message is shown.
                if (wr != null)
                {
                    wr.Flush();
                    wr.Close();
                }
                System.Windows.Forms.MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void dxFindBar_Paint(object sender, PaintEventArgs e)
        {

        }

        #endregion

        #region DESIGNER

        /// <summary>
        /// Builds the three-column layout: the criteria bar on the left, starting hidden until the
        /// constructor shows it; the viewer, loaded by default with the CustomerPayrol.rdlc
        /// resource; and the action bar, whose item keys are dispatched by
        /// dxExplorerBar1_SelectedChange.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptGeneralPayrollReport));
            GarriLio.DXUI.DXExplorerBarStyle findBarStyle = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle findBarHoverStyle = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle findBarNormalStyle = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem itemExcel = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle itemExcelStyle = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle itemHoverStyle = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle itemNormalStyle = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem itemPdf = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle itemPdfStyle = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarItem itemPrint = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle itemPrintStyle = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarStyle explorerBarStyle = new GarriLio.DXUI.DXExplorerBarStyle();
            this.dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxFindBar = new GarriLio.DXUI.DXExplorerBar();
            this.mrDeletedPersonal = new MrRadioButton();
            this.mrCurrentPersonal = new MrRadioButton();
            this.cboDepartmentId = new MrCombobox();
            this.label37 = new MrLabel();
            this.txtFNameLastName = new MrTextBox();
            this.label34 = new MrLabel();
            this.txtFCustomerCode = new MrTextBox();
            this.label33 = new MrLabel();
            this.cboGroupId = new MrCombobox();
            this.cboCompanyId = new MrCombobox();
            this.label36 = new MrLabel();
            this.label35 = new MrLabel();
            this.dtEndTime = new System.Windows.Forms.DateTimePicker();
            this.label2 = new MrLabel();
            this.dtStartTime = new System.Windows.Forms.DateTimePicker();
            this.label1 = new MrLabel();
            this.btnFind = new MrButton();
            this.ımageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new MrPanel();
            this.rptView = new Microsoft.Reporting.WinForms.ReportViewer();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntmnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.cntmnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.dxExplorerPanel2 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxExplorerBar1 = new GarriLio.DXUI.DXExplorerBar();
            this.cboJobRotations = new MrCombobox();
            this.mrLabel1 = new MrLabel();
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
            this.dxFindBar.Controls.Add(this.mrDeletedPersonal);
            this.dxFindBar.Controls.Add(this.mrCurrentPersonal);
            this.dxFindBar.Controls.Add(this.cboDepartmentId);
            this.dxFindBar.Controls.Add(this.label37);
            this.dxFindBar.Controls.Add(this.txtFNameLastName);
            this.dxFindBar.Controls.Add(this.label34);
            this.dxFindBar.Controls.Add(this.txtFCustomerCode);
            this.dxFindBar.Controls.Add(this.label33);
            this.dxFindBar.Controls.Add(this.cboGroupId);
            this.dxFindBar.Controls.Add(this.cboCompanyId);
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
            this.dxFindBar.Size = new System.Drawing.Size(218, 442);
            findBarHoverStyle.BackColor = System.Drawing.Color.Honeydew;
            findBarHoverStyle.BorderColor = System.Drawing.Color.Gray;
            findBarHoverStyle.FadeColor = System.Drawing.Color.DarkGray;
            findBarHoverStyle.Font = new System.Drawing.Font("Verdana", 8F);
            findBarHoverStyle.ForeColor = System.Drawing.Color.Blue;
            findBarStyle.HoverStyle = findBarHoverStyle;
            findBarNormalStyle.BackColor = System.Drawing.Color.Transparent;
            findBarNormalStyle.BorderColor = System.Drawing.Color.Transparent;
            findBarNormalStyle.FadeColor = System.Drawing.Color.SteelBlue;
            findBarNormalStyle.Font = new System.Drawing.Font("Verdana", 8F);
            findBarNormalStyle.ForeColor = System.Drawing.Color.Black;
            findBarStyle.NormalStyle = findBarNormalStyle;
            this.dxFindBar.Style = findBarStyle;
            this.dxFindBar.TabIndex = 7;
            this.dxFindBar.Text = "Kriterler";
            this.dxFindBar.Visible = false;
            this.dxFindBar.Paint += new System.Windows.Forms.PaintEventHandler(this.dxFindBar_Paint);
            // 
            // mrDeletedPersonal
            // 
            this.mrDeletedPersonal.AutoSize = true;
            this.mrDeletedPersonal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrDeletedPersonal.Location = new System.Drawing.Point(16, 137);
            this.mrDeletedPersonal.Name = "mrDeletedPersonal";
            this.mrDeletedPersonal.Size = new System.Drawing.Size(109, 18);
            this.mrDeletedPersonal.TabIndex = 170;
            this.mrDeletedPersonal.Text = "Silinen Personel";
            this.mrDeletedPersonal.UseVisualStyleBackColor = true;
            // 
            // mrCurrentPersonal
            // 
            this.mrCurrentPersonal.AutoSize = true;
            this.mrCurrentPersonal.Checked = true;
            this.mrCurrentPersonal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrCurrentPersonal.Location = new System.Drawing.Point(16, 117);
            this.mrCurrentPersonal.Name = "mrCurrentPersonal";
            this.mrCurrentPersonal.Size = new System.Drawing.Size(112, 18);
            this.mrCurrentPersonal.TabIndex = 169;
            this.mrCurrentPersonal.TabStop = true;
            this.mrCurrentPersonal.Text = "Güncel Personel";
            this.mrCurrentPersonal.UseVisualStyleBackColor = true;
            // 
            // cboDepartmentId
            // 
            this.cboDepartmentId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDepartmentId.FormattingEnabled = true;
            this.cboDepartmentId.Location = new System.Drawing.Point(13, 334);
            this.cboDepartmentId.Name = "cboDepartmentId";
            this.cboDepartmentId.Size = new System.Drawing.Size(194, 22);
            this.cboDepartmentId.TabIndex = 168;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label37.Location = new System.Drawing.Point(13, 317);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(49, 13);
            this.label37.TabIndex = 167;
            this.label37.Text = "Bölümü";
            // 
            // txtFNameLastName
            // 
            this.txtFNameLastName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFNameLastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFNameLastName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtFNameLastName.Location = new System.Drawing.Point(13, 213);
            this.txtFNameLastName.Name = "txtFNameLastName";
            this.txtFNameLastName.Size = new System.Drawing.Size(194, 21);
            this.txtFNameLastName.TabIndex = 163;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label34.Location = new System.Drawing.Point(13, 195);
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
            this.txtFCustomerCode.Location = new System.Drawing.Point(13, 174);
            this.txtFCustomerCode.Name = "txtFCustomerCode";
            this.txtFCustomerCode.Size = new System.Drawing.Size(194, 21);
            this.txtFCustomerCode.TabIndex = 161;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label33.Location = new System.Drawing.Point(13, 156);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(73, 13);
            this.label33.TabIndex = 160;
            this.label33.Text = "Personel No";
            // 
            // cboGroupId
            // 
            this.cboGroupId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboGroupId.FormattingEnabled = true;
            this.cboGroupId.Location = new System.Drawing.Point(13, 291);
            this.cboGroupId.Name = "cboGroupId";
            this.cboGroupId.Size = new System.Drawing.Size(194, 22);
            this.cboGroupId.TabIndex = 148;
            // 
            // cboCompanyId
            // 
            this.cboCompanyId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCompanyId.FormattingEnabled = true;
            this.cboCompanyId.Location = new System.Drawing.Point(13, 252);
            this.cboCompanyId.Name = "cboCompanyId";
            this.cboCompanyId.Size = new System.Drawing.Size(194, 22);
            this.cboCompanyId.TabIndex = 147;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label36.Location = new System.Drawing.Point(13, 275);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(92, 13);
            this.label36.TabIndex = 143;
            this.label36.Text = "Departman Adı";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label35.Location = new System.Drawing.Point(13, 235);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(60, 13);
            this.label35.TabIndex = 141;
            this.label35.Text = "Firma Adı";
            // 
            // dtEndTime
            // 
            this.dtEndTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtEndTime.CustomFormat = "dd.MM.yyyy";
            this.dtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEndTime.Location = new System.Drawing.Point(16, 89);
            this.dtEndTime.Name = "dtEndTime";
            this.dtEndTime.ShowUpDown = true;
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
            this.dtStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtStartTime.Location = new System.Drawing.Point(16, 47);
            this.dtStartTime.Name = "dtStartTime";
            this.dtStartTime.ShowUpDown = true;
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
            this.btnFind.Location = new System.Drawing.Point(133, 409);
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
            this.rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.JobRotations.CustomerPayrol.rdlc";
            this.rptView.Location = new System.Drawing.Point(0, 0);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(342, 626);
            this.rptView.TabIndex = 0;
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
            itemExcel.BackColor = System.Drawing.Color.Empty;
            itemExcel.Bounds = new System.Drawing.Rectangle(15, 35, 157, 17);
            itemExcel.Description = null;
            itemExcel.Enabled = true;
            itemExcel.Font = new System.Drawing.Font("Verdana", 8F);
            itemExcel.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem1.Image")));
            itemExcel.Key = "1004";
            itemHoverStyle.BackColor = System.Drawing.Color.Honeydew;
            itemHoverStyle.BorderColor = System.Drawing.Color.Gray;
            itemHoverStyle.FadeColor = System.Drawing.Color.DarkGray;
            itemHoverStyle.Font = new System.Drawing.Font("Verdana", 8F);
            itemHoverStyle.ForeColor = System.Drawing.Color.Blue;
            itemExcelStyle.HoverStyle = itemHoverStyle;
            itemNormalStyle.BackColor = System.Drawing.Color.Transparent;
            itemNormalStyle.BorderColor = System.Drawing.Color.Transparent;
            itemNormalStyle.FadeColor = System.Drawing.Color.SteelBlue;
            itemNormalStyle.Font = new System.Drawing.Font("Verdana", 8F);
            itemNormalStyle.ForeColor = System.Drawing.Color.Black;
            itemExcelStyle.NormalStyle = itemNormalStyle;
            itemExcel.Style = itemExcelStyle;
            itemExcel.Tag = null;
            itemExcel.Text = "Excel Olarak Kaydet";
            itemPdf.BackColor = System.Drawing.Color.Empty;
            itemPdf.Bounds = new System.Drawing.Rectangle(15, 57, 157, 17);
            itemPdf.Description = null;
            itemPdf.Enabled = true;
            itemPdf.Font = new System.Drawing.Font("Verdana", 8F);
            itemPdf.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem2.Image")));
            itemPdf.Key = "1005";
            itemPdfStyle.HoverStyle = itemHoverStyle;
            itemPdfStyle.NormalStyle = itemNormalStyle;
            itemPdf.Style = itemPdfStyle;
            itemPdf.Tag = null;
            itemPdf.Text = "Pdf Olarak Kaydet";
            itemPrint.BackColor = System.Drawing.Color.Empty;
            itemPrint.Bounds = new System.Drawing.Rectangle(15, 79, 157, 17);
            itemPrint.Description = null;
            itemPrint.Enabled = true;
            itemPrint.Font = new System.Drawing.Font("Verdana", 8F);
            itemPrint.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem3.Image")));
            itemPrint.Key = "1002";
            itemPrintStyle.HoverStyle = itemHoverStyle;
            itemPrintStyle.NormalStyle = itemNormalStyle;
            itemPrint.Style = itemPrintStyle;
            itemPrint.Tag = null;
            itemPrint.Text = "Yazdır";
            this.dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            itemExcel,
            itemPdf,
            itemPrint});
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 130);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Professional;
            this.dxExplorerBar1.Size = new System.Drawing.Size(187, 185);
            explorerBarStyle.HoverStyle = itemHoverStyle;
            explorerBarStyle.NormalStyle = itemNormalStyle;
            this.dxExplorerBar1.Style = explorerBarStyle;
            this.dxExplorerBar1.TabIndex = 11;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new GarriLio.DXUI.DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            // 
            // cboJobRotations
            // 
            this.cboJobRotations.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboJobRotations.FormattingEnabled = true;
            this.cboJobRotations.Location = new System.Drawing.Point(13, 381);
            this.cboJobRotations.Name = "cboJobRotations";
            this.cboJobRotations.Size = new System.Drawing.Size(194, 22);
            this.cboJobRotations.TabIndex = 172;
            // 
            // mrLabel1
            // 
            this.mrLabel1.AutoSize = true;
            this.mrLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel1.Location = new System.Drawing.Point(13, 364);
            this.mrLabel1.Name = "mrLabel1";
            this.mrLabel1.Size = new System.Drawing.Size(50, 13);
            this.mrLabel1.TabIndex = 171;
            this.mrLabel1.Text = "Vardiya";
            // 
            // RptGeneralPayrollReport
            // 
            this.CaptionImage = ((System.Drawing.Image)(resources.GetObject("$this.CaptionImage")));
            this.Controls.Add(this.dxExplorerPanel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dxExplorerPanel1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Öğrenci Listesi";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "RptGeneralPayrollReport";
            this.Panel = this.panel1;
            this.RightControl = this.dxExplorerPanel2;
            this.Size = new System.Drawing.Size(637, 780);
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
