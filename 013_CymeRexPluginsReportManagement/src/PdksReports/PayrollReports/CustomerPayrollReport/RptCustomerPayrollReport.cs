/*
 * Shows a report in a ReportViewer, filtered by a date range, staff code, name, current-or-deleted
 * staff and cascading company, group and department choices, and lets the user export or print the
 * rendered result. The constructor points the web-service proxies at the configured base URL and
 * gives them headers carrying the user's database name and id. Initialize fetches the lookup sets,
 * and FinishInitialize joins them in one DataSet with relations so the three combo boxes filter
 * each other. StartLoadRecord copies the criteria into fields, checks the dates and shows the wait
 * state; LoadRecord then calls the report service with those fields, keeps only Type 1 rows and
 * refreshes the viewer, and FinishLoadRecord or, on error, EnableReport restores the cursor and
 * the Find button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using ApplicationManager.Controls;
using System.Windows.Forms;
using GarriLio;
using ApplicationManager.Attribute;
using System.Threading;
using Microsoft.Reporting.WinForms;
using System.Drawing.Drawing2D;
using System.IO;

namespace CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.CustomerPayrollReport
{
    [PluginAttribute("B3B7AF90-7C64-4082-832B-1E0BE5A04BC5", "Kişi Bazında Maaş Ektresi", "Kişi Bazında Maaş Ektresi", true, 0)]
    public class RptCustomerPayrollReport : ApplicationManager.Controls.DXContainerControl
    {
        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel1;
        private ApplicationManager.Controls.UIControl.MrPanel panel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.ComponentModel.IContainer components;
        private ToolStripMenuItem cntmnuDelete;
        private ToolStripMenuItem cntmnuOpen;
        private ReportViewer rptView;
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
        private GarriLio.DXUI.DXExplorerBar dxExplorerBar1;
        private ApplicationManager.Controls.UIControl.MrRadioButton mrDeletedPersonal;
        private ApplicationManager.Controls.UIControl.MrRadioButton mrCurrentPersonal;
        private srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        private srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();

        private srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        private srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();


        private srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        private srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();

        private srvcPdksManagement.PdksManagement _srvPdksManagement = new srvcPdksManagement.PdksManagement();
        private srvcPdksManagement.SecurityHeader _PdksSecurityHeader = new srvcPdksManagement.SecurityHeader();

        SortedList<string, TreeNode> _accessPoints = new SortedList<string, TreeNode>();
        /// <summary>
        /// Holds the last report result; the txt export reads its first table.
        /// </summary>
        private DataSet _ds;
        private DataSet _dsCompanies;
        private DataSet _dsGroups;
        private DataSet _dsDeparments;
        private DataSet _dsTasks;
        private DataSet _dsPayRolls;

        //Login Combobox için kayıt filtre değerleri
        private string _PermissionNumbers;
        /// <summary>
        /// Set from the criteria controls in StartLoadRecord and passed to the report service in
        /// LoadRecord; the id fields hold "" when nothing is selected.
        /// </summary>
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

        private int m_FilterType = 0;
        
        public RptCustomerPayrollReport()
        {
            InitializeComponent();
            try
            {
                // Each service URL is the configured base URL plus the proxy's type name and
                // ".asmx", so for the ReportManagement proxy it is the base URL followed by
                // "ReportManagement.asmx".
                _srvcReportManagement.Url = base.Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";

                // The chained assignments give the customer and report headers the same database
                // name and user id, and each header is then attached to its proxy.
                this._CUSSecurity.DataBase = this._CSSecurityHeader.DataBase = base.Security.DataBaseName;
                this._CUSSecurity.UserId = this._CSSecurityHeader.UserId = base.Security.UserId;
                this._srvcReportManagement.SecurityHeaderValue = this._CSSecurityHeader;

                _srvcCustomerManagement.Url = base.Settings.URL + _srvcCustomerManagement.GetType().Name + ".asmx";
                _srvcCustomerManagement.SecurityHeaderValue = this._CUSSecurity;

                _srvAccessManager.Url = base.Settings.URL + _srvAccessManager.GetType().Name + ".asmx";
                this._ACSecurityHeader.DataBase = base.Security.DataBaseName;
                this._ACSecurityHeader.UserId = base.Security.UserId;
                _srvAccessManager.SecurityHeaderValue = this._ACSecurityHeader;

                this._PdksSecurityHeader.DataBase = base.Security.DataBaseName;
                this._PdksSecurityHeader.UserId = base.Security.UserId;
                _srvPdksManagement.SecurityHeaderValue = this._PdksSecurityHeader;

                // The criteria bar stays disabled until FinishInitialize has bound the combo boxes
                // and enables it again.
                dxFindBar.Enabled = false;
                dxFindBar.Image = null;

                // Only the start date is reset here, to today at midnight; LoadRecord uses just
                // the date parts of both pickers.
                dtStartTime.Value = DateTime.Now.Date;

                // The designer creates the criteria bar hidden; it is shown here, and
                // StartFilterRecord toggles it afterwards.
                dxFindBar.Visible = true;
                rptView.ForeColor = Color.Black;

            }
            catch
            { }
        }

     

        #region OVERRIDE EVENTS
        /* Dil Desteği için Gerekli Overrite */
        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            // Each action item is relabelled from the language table, using its Key (1004, 1005 or
            // 1002) as the message id.
            foreach (GarriLio.DXUI.DXExplorerBarItem item in dxExplorerBar1.Items)
            {
                item.Text = base.GetControlText(base.Language, "DxExplorerBar", "ItemMessage", item.Key, base.Security.Language);
            }
        }

        /* Eklentinin Başlangıç Ayarları */
        public override void StartInitialize()
        {
            base.Toolbarsettings.FindButton = true;
            base.Toolbarsettings.NewButton = false;

            base.Toolbarsettings.SetToolBarSetting();

            base.StartInitialize();
        }

        /*Eklentinin Gerekli Değişkenleri Başlangıçta Set Eder*/
        public override void Initialize()
        {
            try
            {
                // Waits about 500 ms on the current thread before the service calls.
                Thread.CurrentThread.Join(500);

                // The lookup sets are fetched in turn; if any call throws, the remaining calls and
                // base.Initialize are skipped, the error is shown and the current thread is
                // aborted.
                _dsCompanies = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);

  

                _dsGroups = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);

                _dsDeparments = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);


                _dsTasks = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_TASKS(null, null, null, null, 1);

                _dsPayRolls = _srvPdksManagement.GET_SP_GET_PDKS_PAYROOL();


                base.Initialize();
            }
            catch (Exception ex)
            {
                ErrorMessage(ex.Message);
                Thread.CurrentThread.Abort();
            }
        }
        
        protected override void FinishInitialize()
        {
            try
            {
                // A blank row is inserted at index 0 and given the localized placeholder text
                // (message ids 1000, 1001 and 1002 for the three lists). Its id column stays
                // DBNull, whose ToString is "", so StartLoadRecord sends "" for a placeholder
                // choice just as for no choice.
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1000", base.Security.Language) + ">";

                _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
                _dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1001", base.Security.Language) + ">";

                _dsGroups.Tables[0].TableName = "Groups";

                // Departments and companies are copied because a DataTable can belong to only one
                // DataSet; the renamed copies are added to _dsGroups so all three lists sit in one
                // DataSet that relations can join.
                DataTable dt = _dsDeparments.Tables[0].Copy();
                dt.TableName = "Deparments";
                dt.Rows.InsertAt(dt.NewRow(), 0);
                dt.Rows[0]["DepartmentName"] = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1002", base.Security.Language) + ">";

                _dsGroups.Tables.Add(dt);
                // This copy is taken after the placeholder insert, so the Companys table also
                // starts with the placeholder row.
                dt= _dsCompanies.Tables[0].Copy();
                dt.TableName = "Companys";
                _dsGroups.Tables.Add(dt);

                // Constraint checking is turned off so the relations below can be built over rows
                // that may not satisfy their key rules, such as the placeholder rows with empty
                // ids.
                _dsGroups.EnforceConstraints = false;

                // A group row becomes a child of the company whose CompanyId equals the group's
                // CustomerCompanyId.
                _dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY",
                   _dsGroups.Tables["Companys"].Columns["CompanyId"],
                   _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);


                BindingSource bsCOMP = new BindingSource(_dsGroups, "Companys");

                // Links each department to its group through CustomerGroupId, added from the child
                // side.
                _dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT",
                   _dsGroups.Tables["Groups"].Columns["CustomerGroupId"],
                   _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);

                // The binding sources are chained through the relation names, so the group list
                // shows only children of the current company and the department list only children
                // of the current group; picking company 5, for example, leaves just the groups
                // with CustomerCompanyId 5.
                BindingSource bsGROUP = new BindingSource(bsCOMP, "GroupsRTCOMPNY");
                BindingSource bsDEP = new BindingSource(bsGROUP, "GroupsRT");

                cboCompanyId.DisplayMember = "CompanyName";
                cboCompanyId.ValueMember = "CompanyId";
                cboCompanyId.DataSource = bsCOMP;

                cboGroupId.DisplayMember = "GroupName";
                cboGroupId.ValueMember = "CustomerGroupId";
                cboGroupId.DataSource = bsGROUP;

                cboDepartmentId.DisplayMember = "DepartmentName";
                cboDepartmentId.ValueMember = "CustomerDepartmentId";
                cboDepartmentId.DataSource = bsDEP;

                // The placeholder group and department rows have no parent id, so they are absent
                // from the filtered lists; their text is written into the boxes directly instead.
                cboGroupId.Text = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1001", base.Security.Language) + ">";
                cboDepartmentId.Text = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1002", base.Security.Language) + ">";


            }
            catch
            {
            }

            // Sits outside the try, so the criteria bar is enabled even when binding fails.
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
                // The single data source is named to match the dataset the embedded report
                // definition expects; without a matching name the report cannot find its rows.
                rptView.LocalReport.DataSources.Clear();

                rptView.LocalReport.DataSources.Add(new ReportDataSource("dsPdksReports"));

                // Only the date parts are sent, and the other filters come from the fields set in
                // StartLoadRecord rather than from the controls, so StartLoadRecord must run
                // first.
                _ds = _srvPdksManagement.SP_RPT_GET_PDKS_REPORT(dtStartTime.Value.Date, dtEndTime.Value.Date,
         _CustomerCode, _NameLastName, _CompanyId,
        _GroupId, _DeparmentId, IsDeleted);

                _ds.Tables[0].TableName = "V_PDKS_TRANSACTION_LIST";

               

                // The trailing " AND" is cut off by dropping the last four characters: " Type=1
                // AND " (12 characters) becomes " Type=1 " (8), so only Type 1 rows reach the
                // report, sorted by Type.
                string filter = " Type=1 AND ";
                if (filter != "")
                {
                    filter = filter.Substring(0, filter.Length - 4);
                }

                _ds.Tables[0].DefaultView.RowFilter = filter;
                _ds.Tables[0].DefaultView.Sort = "Type";

                // The filtered, sorted DefaultView is bound rather than the table so the view's
                // filter applies; the refresh runs through Invoke on the viewer's thread.
                rptView.LocalReport.DataSources[0].Value = _ds.Tables[0].DefaultView;
                rptView.Invoke(new EventHandler(RefreshReport));
            }
            catch (Exception ex)
            {
                // On failure the wait state is undone through Invoke before the message is shown
                // and the current thread is aborted.
                this.Invoke(new EventHandler(EnableReport));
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
            // An empty combo selection gives a null SelectedValue, which is stored as "".
            _NameLastName = txtFNameLastName.Text;
            _CustomerCode = txtFCustomerCode.Text;
            IsDeleted = mrDeletedPersonal.Checked;

            _CompanyId = (cboCompanyId.SelectedValue == null) ? "" : cboCompanyId.SelectedValue.ToString();
            _DeparmentId = (cboDepartmentId.SelectedValue == null) ? "" : cboDepartmentId.SelectedValue.ToString();
            _GroupId = (cboGroupId.SelectedValue == null) ? "" : cboGroupId.SelectedValue.ToString();

            DateTime dtSTRTD = dtStartTime.Value;
            // Only dates are compared: a start later in the day than the end on the same date
            // passes, while a start one day after the end shows the warning and returns before
            // base.StartLoadRecord, so no load happens and the Find button stays enabled.
            if (dtSTRTD.Date > dtEndTime.Value.Date)
            {
                MessageBox.Show("Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz!", "UYARI");
                return;
            }
            // The wait cursor and disabled Find button last until FinishLoadRecord or EnableReport
            // resets them, and EnableReport also hides the wait message.
            this.Cursor = Cursors.WaitCursor;

            this.WaitingControlVisible(rptView, true);
            btnFind.Enabled = false;
                
            base.StartLoadRecord();
        }

        #region Rapor Üzerinde kullanıcıya bilgi vermek amacıyla Verilerin ekranda görüntülenmesi beklenilmektedir mesajı için
        /// <summary>
        /// Searches the viewer's child controls depth first for the one whose runtime type name is
        /// Microsoft.Reporting.WinForms.WaitMessage, then shows it in front with a wait cursor or
        /// hides it behind with the default cursor. The break ends that level's scan at the first
        /// match; siblings before it have already been searched recursively, and nothing changes if
        /// no such control exists.
        /// </summary>
        private void WaitingControlVisible(Control mControl, bool visible)
        {
            foreach (Control ctrl in mControl.Controls)
            {
                if (ctrl.GetType().ToString() == "Microsoft.Reporting.WinForms.WaitMessage")
                {
                    ctrl.Visible = visible;

                    if (visible)
                    {
                        ctrl.Cursor = Cursors.WaitCursor;
                        ctrl.BringToFront();
                    }
                    else
                    {
                        ctrl.Cursor = Cursors.Default;
                        ctrl.SendToBack();
                    }
                    break;
                }
                WaitingControlVisible(ctrl, visible);
            }
        }
        /// <summary>
        /// Has an event-handler signature so LoadRecord's error path can pass it to Invoke.
        /// </summary>
        private void EnableReport(object o,EventArgs e)
        {
            this.Cursor = Cursors.Default;
            btnFind.Enabled = true;
            this.WaitingControlVisible(rptView, false);
        }
        #endregion

        protected override void FinishLoadRecord()
        {
            this.Cursor = Cursors.Default;
            btnFind.Enabled = true;
        }

        /*Diğer Kayıda Ait Bilgilerin Gösterilmesi*/
        public override void StartNextRecord()
        {
            // Moves the base data manager one row forward; StartLastRecord sets the position to
            // Count, one past the last index.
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

        /*Filtreleme Desteği*/
        public override void StartFilterRecord()
        {
            // The toolbar's filter action shows or hides the criteria bar.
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

        #region FORM EVENTS
        private void btnFind_Click(object sender, EventArgs e)
        {
            // _ds stays null if the date check stops the load or the load fails, and a txt export
            // then shows the resulting error message.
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
                // Items are matched by key: the designer's items use 1004 for Excel, 1005 for Pdf
                // and 1002 for print, and the text keys are accepted too. For Excel and Pdf a
                // cancelled dialog leaves FileName empty, so nothing is saved.
                if (_item.Key == "Excel" || _item.Key == "1004")
                {
                    SaveFileDialog dlgSaveReportXls = new SaveFileDialog();
                    dlgSaveReportXls.Filter = "Excel File |*.xls";
                    dlgSaveReportXls.ShowDialog();
                    if (dlgSaveReportXls.FileName != "")
                    {
                        Global.SaveReport(rptView.LocalReport, dlgSaveReportXls.FileName, ReportType.Excel);
                    }
                }
                else if (_item.Key == "Pdf" || _item.Key == "1005")
                {
                    SaveFileDialog dlgSaveReportXls = new SaveFileDialog();
                    dlgSaveReportXls.Filter = "PDF File |*.pdf";
                    dlgSaveReportXls.ShowDialog();
                    if (dlgSaveReportXls.FileName != "")
                    {
                        Global.SaveReport(rptView.LocalReport, dlgSaveReportXls.FileName, ReportType.Pdf);
                    }


                }

                else if (_item.Key == "txt")
                {
                    // The txt export writes every row of the result table, not only the Type 1
                    // rows shown in the report.
                    System.Windows.Forms.SaveFileDialog dlgSaveReportXls = new System.Windows.Forms.SaveFileDialog();
                    dlgSaveReportXls.Filter = "Txt File |*.txt";
                    if (dlgSaveReportXls.ShowDialog() == DialogResult.OK)
                    {
                        SaveTxtFile(dlgSaveReportXls.FileName, _ds.Tables[0]);
                    }

                }

                else if (_item.Key == "Print" || _item.Key == "1002")
                {
                    rptView.PrintDialog();
                }
                else if (_item.Key == "ShowReader")
                {
                    // Reset clears the viewer's report state, so the embedded report is chosen
                    // afterwards and the data is reloaded with the current criteria.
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
        /// Writes one comma-separated line per row: IdentityNumber in uppercase hex padded to at
        /// least two digits, CreatedDate as ddMMyyHHmmss, CardNumber, and Direction minus one. For
        /// IdentityNumber 10, card 12345 and Direction 2 the line starts "0A," and ends ",12345,1";
        /// 300 gives "12C", since padding only fills up to two digits. A null table writes nothing
        /// and creates no file.
        /// </summary>
        private void SaveTxtFile(string filename,DataTable _dt)
        {
            FileStream fs = null;
            StreamWriter sw=null;
            string _temp;
            try
            {
                if (_dt != null)
                {
                    // FileMode.Create replaces any existing file of that name.
                    fs = System.IO.File.Open(filename, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                    sw = new StreamWriter(fs);
                    foreach (DataRow r in _dt.Rows)
                    {
                        _temp = String.Format("{0:X}", Convert.ToInt32(r["IdentityNumber"])).PadLeft(2, '0') + "," + Convert.ToDateTime(r["CreatedDate"].ToString()).ToString("ddMMyyHHmmss") + "," + r["CardNumber"].ToString() + "," + (Convert.ToInt16(r["Direction"]) - 1).ToString();
                        sw.WriteLine(_temp);
                    }

                    sw.Flush();
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                // If the writer was created, the lines written so far are flushed and the file is
                // closed before the error is shown.
                if (sw != null)
                {
                    sw.Flush();
                    sw.Close();
                }
                System.Windows.Forms.MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void rptView_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            if (e.Exception != null) { return; } // hata varsa devam etme

            // After a render without error the viewer switches to print layout at a fixed 100
            // percent zoom.
            rptView.Refresh();
            rptView.SetDisplayMode(DisplayMode.PrintLayout);
            rptView.ZoomPercent = 100;
            rptView.ZoomMode = ZoomMode.Percent;
        }

        /// <summary>
        /// Builds the layout: the criteria bar in dxExplorerPanel1 on the left, the report viewer
        /// filling panel1, and the action bar in dxExplorerPanel2 on the right with items keyed
        /// 1004, 1005 and 1002. It also wires the Find button, the viewer's RenderingComplete and
        /// the action bar's SelectedChange handlers, and sets CustomerPayrol.rdlc as the default
        /// embedded report.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptCustomerPayrollReport));
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle1 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle1 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle2 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem1 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle2 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle4 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle5 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem2 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle3 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem3 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle6 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle7 = new GarriLio.DXUI.DXExplorerBarStyle();
            this.dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxFindBar = new GarriLio.DXUI.DXExplorerBar();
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
            this.mrDeletedPersonal = new ApplicationManager.Controls.UIControl.MrRadioButton();
            this.mrCurrentPersonal = new ApplicationManager.Controls.UIControl.MrRadioButton();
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
            this.dxFindBar.Controls.Add(this.mrDeletedPersonal);
            this.dxFindBar.Controls.Add(this.mrCurrentPersonal);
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
            this.dxFindBar.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Gradient;
            this.dxFindBar.Size = new System.Drawing.Size(218, 404);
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
            // txtFNameLastName
            // 
            this.txtFNameLastName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFNameLastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFNameLastName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtFNameLastName.Location = new System.Drawing.Point(16, 218);
            this.txtFNameLastName.Name = "txtFNameLastName";
            this.txtFNameLastName.Size = new System.Drawing.Size(194, 21);
            this.txtFNameLastName.TabIndex = 163;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label34.Location = new System.Drawing.Point(13, 200);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(66, 13);
            this.label34.TabIndex = 162;
            this.label34.Text = "Adı Soyadı";
            // 
            // txtFCustomerCode
            // 
            this.txtFCustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFCustomerCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFCustomerCode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtFCustomerCode.Location = new System.Drawing.Point(16, 179);
            this.txtFCustomerCode.Name = "txtFCustomerCode";
            this.txtFCustomerCode.Size = new System.Drawing.Size(194, 21);
            this.txtFCustomerCode.TabIndex = 161;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label33.Location = new System.Drawing.Point(13, 161);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(73, 13);
            this.label33.TabIndex = 160;
            this.label33.Text = "Personel No";
            // 
            // cboDepartmentId
            // 
            this.cboDepartmentId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDepartmentId.FormattingEnabled = true;
            this.cboDepartmentId.Location = new System.Drawing.Point(18, 339);
            this.cboDepartmentId.Name = "cboDepartmentId";
            this.cboDepartmentId.Size = new System.Drawing.Size(194, 22);
            this.cboDepartmentId.TabIndex = 149;
            // 
            // cboGroupId
            // 
            this.cboGroupId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboGroupId.FormattingEnabled = true;
            this.cboGroupId.Location = new System.Drawing.Point(17, 296);
            this.cboGroupId.Name = "cboGroupId";
            this.cboGroupId.Size = new System.Drawing.Size(194, 22);
            this.cboGroupId.TabIndex = 148;
            // 
            // cboCompanyId
            // 
            this.cboCompanyId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCompanyId.FormattingEnabled = true;
            this.cboCompanyId.Location = new System.Drawing.Point(17, 257);
            this.cboCompanyId.Name = "cboCompanyId";
            this.cboCompanyId.Size = new System.Drawing.Size(194, 22);
            this.cboCompanyId.TabIndex = 147;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label37.Location = new System.Drawing.Point(15, 322);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(49, 13);
            this.label37.TabIndex = 145;
            this.label37.Text = "Bölümü";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label36.Location = new System.Drawing.Point(14, 280);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(92, 13);
            this.label36.TabIndex = 143;
            this.label36.Text = "Departman Adı";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label35.Location = new System.Drawing.Point(13, 240);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(60, 13);
            this.label35.TabIndex = 141;
            this.label35.Text = "Firma Adı";
            // 
            // dtEndTime
            // 
            this.dtEndTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtEndTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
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
            this.dtStartTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtStartTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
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
            this.btnFind.Location = new System.Drawing.Point(133, 371);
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
            this.rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.CustomerPayrollReport.Cu" +
                "stomerPayrol.rdlc";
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
            dxExplorerBarItem1.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem1.Bounds = new System.Drawing.Rectangle(15, 35, 157, 17);
            dxExplorerBarItem1.Description = null;
            dxExplorerBarItem1.Enabled = true;
            dxExplorerBarItem1.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem1.Image")));
            dxExplorerBarItem1.Key = "1004";
            stateStyle4.BackColor = System.Drawing.Color.Honeydew;
            stateStyle4.BorderColor = System.Drawing.Color.Gray;
            stateStyle4.FadeColor = System.Drawing.Color.DarkGray;
            stateStyle4.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle4.ForeColor = System.Drawing.Color.Blue;
            dxExplorerBarStyle2.HoverStyle = stateStyle4;
            stateStyle5.BackColor = System.Drawing.Color.Transparent;
            stateStyle5.BorderColor = System.Drawing.Color.Transparent;
            stateStyle5.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle5.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle5.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle2.NormalStyle = stateStyle5;
            dxExplorerBarItem1.Style = dxExplorerBarStyle2;
            dxExplorerBarItem1.Tag = null;
            dxExplorerBarItem1.Text = "Excel Olarak Kaydet";
            dxExplorerBarItem2.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem2.Bounds = new System.Drawing.Rectangle(15, 57, 157, 17);
            dxExplorerBarItem2.Description = null;
            dxExplorerBarItem2.Enabled = true;
            dxExplorerBarItem2.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem2.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem2.Image")));
            dxExplorerBarItem2.Key = "1005";
            dxExplorerBarStyle3.HoverStyle = stateStyle4;
            dxExplorerBarStyle3.NormalStyle = stateStyle5;
            dxExplorerBarItem2.Style = dxExplorerBarStyle3;
            dxExplorerBarItem2.Tag = null;
            dxExplorerBarItem2.Text = "Pdf Olarak Kaydet";
            dxExplorerBarItem3.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem3.Bounds = new System.Drawing.Rectangle(15, 79, 157, 17);
            dxExplorerBarItem3.Description = null;
            dxExplorerBarItem3.Enabled = true;
            dxExplorerBarItem3.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem3.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem3.Image")));
            dxExplorerBarItem3.Key = "1002";
            dxExplorerBarStyle6.HoverStyle = stateStyle4;
            dxExplorerBarStyle6.NormalStyle = stateStyle5;
            dxExplorerBarItem3.Style = dxExplorerBarStyle6;
            dxExplorerBarItem3.Tag = null;
            dxExplorerBarItem3.Text = "Yazdır";
            this.dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            dxExplorerBarItem1,
            dxExplorerBarItem2,
            dxExplorerBarItem3});
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 130);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Gradient;
            this.dxExplorerBar1.Size = new System.Drawing.Size(187, 185);
            dxExplorerBarStyle7.HoverStyle = stateStyle4;
            dxExplorerBarStyle7.NormalStyle = stateStyle5;
            this.dxExplorerBar1.Style = dxExplorerBarStyle7;
            this.dxExplorerBar1.TabIndex = 11;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new GarriLio.DXUI.DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            // 
            // mrDeletedPersonal
            // 
            this.mrDeletedPersonal.AutoSize = true;
            this.mrDeletedPersonal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrDeletedPersonal.Location = new System.Drawing.Point(18, 137);
            this.mrDeletedPersonal.Name = "mrDeletedPersonal";
            this.mrDeletedPersonal.Size = new System.Drawing.Size(109, 18);
            this.mrDeletedPersonal.TabIndex = 167;
            this.mrDeletedPersonal.Text = "Silinen Personel";
            this.mrDeletedPersonal.UseVisualStyleBackColor = true;
            // 
            // mrCurrentPersonal
            // 
            this.mrCurrentPersonal.AutoSize = true;
            this.mrCurrentPersonal.Checked = true;
            this.mrCurrentPersonal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrCurrentPersonal.Location = new System.Drawing.Point(18, 117);
            this.mrCurrentPersonal.Name = "mrCurrentPersonal";
            this.mrCurrentPersonal.Size = new System.Drawing.Size(112, 18);
            this.mrCurrentPersonal.TabIndex = 166;
            this.mrCurrentPersonal.TabStop = true;
            this.mrCurrentPersonal.Text = "Güncel Personel";
            this.mrCurrentPersonal.UseVisualStyleBackColor = true;
            // 
            // RptCustomerPayrollReport
            // 
            this.CaptionImage = ((System.Drawing.Image)(resources.GetObject("$this.CaptionImage")));
            this.Controls.Add(this.dxExplorerPanel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dxExplorerPanel1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Öğrenci Listesi";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "RptCustomerPayrollReport";
            this.Panel = this.panel1;
            this.RightControl = this.dxExplorerPanel2;
            this.Size = new System.Drawing.Size(750, 780);
            this.dxExplorerPanel1.ResumeLayout(false);
            this.dxFindBar.ResumeLayout(false);
            this.dxFindBar.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.dxExplorerPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
