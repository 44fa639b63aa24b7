/*
 * Builds a report screen that shows per-person daily access transactions. The user picks filters:
 * a date range, shift start and end times, midday break windows with minute tolerances, a name, a
 * cascading company/group/department choice, tasks, and attendance and leave checkboxes. The
 * constructor points three web service proxies at the configured base URL. Initialize fetches
 * lookup data and saved shift times, and FinishInitialize binds the combos and enables the
 * criteria bar. Clicking Find runs StartLoadRecord, which captures combo values into fields that
 * LoadRecord later reads. LoadRecord queries, filters and enriches the rows, then refreshes the
 * report through Invoke. Explorer bar items print the report or export it.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ApplicationManager;
using GarriLio.DXUI;
using Microsoft.Reporting.WinForms;
using ApplicationManager.Controls;
using ApplicationManager.Controls.UIControl;
using System.Threading;
using System.Data;
#endregion

namespace CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListOfDayCustomer
{
    [ApplicationManager.Attribute.PluginAttribute("AECA6E69-8A2C-4baf-B912-4BE360A48935", "Personel Bazında Günlük Geçiş Kayıtlarını yazdırır veya görüntüler", "Aylık Geçiş Raporu", true, 0)]
    public class AccessTransationListOfDayList : ApplicationManager.Controls.DXContainerControl
    {        
        /// <summary>
        /// Each service proxy has its own SecurityHeader. The constructor sets every proxy's Url
        /// and attaches the filled header before any call is made.
        /// </summary>
        private srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        private srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();
        private srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        private srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();
        private srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        /// <summary>
        /// The customer header gets the same DataBase and UserId as the report header through
        /// chained assignments in the constructor.
        /// </summary>
        private srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();
        

        #region [ Public Structures ]
        #endregion

        #region [ Private Components ]
        private DXExplorerPanel dxExplorerPanel1;
        private MrPanel panel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.ComponentModel.IContainer components;
        private ToolStripMenuItem cntmnuDelete;
        private ToolStripMenuItem cntmnuOpen;
        private Microsoft.Reporting.WinForms.ReportViewer rptView;
        private DXExplorerBar dxFindBar;
        private ImageList ımageList1;
        private MrButton btnFind;
        private DateTimePicker dtStartTime;
        private MrLabel label1;
        #endregion

        #region [ Private Defines ]
        #endregion [ Private Defines ]        

        #region [ Private Structures ]
        #endregion

        #region [ Private Variables ]
        #endregion

        private MrLabel label37;
        private MrLabel label36;
        private MrLabel label35;
        private MrCombobox cboDepartmentId;
        private MrCombobox cboGroupId;
        private MrCombobox cboCompanyId;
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
        private DateTimePicker dtEndDate;
        private MrLabel mrLabel4;
        private MrTextBox txtNameSurname;
        private MrLabel mrLabel5;
       
        private MrLabel mrLabel8;
        private MrLabel mrLabel7;
        private MrLabel mrLabel6;
        private NumericUpDown numericUpDown2;
        private NumericUpDown numericUpDown1;
        private MrLabel mrLabel111;
        private DateTimePicker dateTimePicker1;
        private DateTimePicker dateTimePicker2;
        private MrLabel mrLabel112;
        private DateTimePicker dtJobOutTime;
        private DateTimePicker dtJobTime;
        private MrLabel mrLabel9;
        /// <summary>
        /// Holds the last query result. Table 0 has the per-day rows that are filtered and shown,
        /// and table 1 has the individual transactions searched for break times. Find sets it to
        /// null before each load, so a text export before the load completes hits the catch in
        /// dxExplorerBar1_SelectedChange.
        /// </summary>
        private DataSet _ds;
        private DataSet _dsCompanies;
        private DataSet _dsGroups;
        private DataSet _dsDeparments;
        private DataSet _dsTasks;

        string _PermissionNumbers, _NameLastName, _CustomerCode;
        string _CompanyName, _DepartmentName, _GroupName;
        /// <summary>
        /// Filled by StartLoadRecord from the combos' SelectedValue, or with an empty string when
        /// nothing is selected. LoadRecord passes them to the report query.
        /// </summary>
        string _CompanyId, _DeparmentId, _GroupId;
        /// <summary>
        /// Saved "start;end" shift times read in Initialize and parsed in FinishInitialize. An
        /// empty string keeps the 08:30 and 18:00 defaults.
        /// </summary>
        string StartEndTime = "";

        #region [ Private Methods ]
        /// <summary>
        /// Lays out the criteria bar, report panel and actions bar. The minute up-downs are capped
        /// at 59, and the two break pickers default to 12:00 (out) and 13:00 (return).
        /// StartLoadRecord replaces the report resource set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessTransationListOfDayList));
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle1 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle1 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle2 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem10 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle2 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle3 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle4 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem11 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle3 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem12 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle4 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle5 = new GarriLio.DXUI.DXExplorerBarStyle();
            this.dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxFindBar = new GarriLio.DXUI.DXExplorerBar();
            this.mrLabel8 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.mrLabel7 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.mrLabel6 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.mrLabel111 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.mrLabel112 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.dtJobOutTime = new System.Windows.Forms.DateTimePicker();
            this.dtJobTime = new System.Windows.Forms.DateTimePicker();
            this.mrLabel9 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.dtStartTime = new System.Windows.Forms.DateTimePicker();
            this.txtNameSurname = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.mrLabel5 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.dtEndDate = new System.Windows.Forms.DateTimePicker();
            this.mrLabel4 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.cboCompanyId = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.cboDepartmentId = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.cboGroupId = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.chkIzinsizPersonel = new System.Windows.Forms.CheckBox();
            this.comboListBox1 = new System.Windows.Forms.ComboListBox();
            this.mrLabel3 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.chkIzinliPersonel = new System.Windows.Forms.CheckBox();
            this.cboGelmeyenPersonel = new System.Windows.Forms.CheckBox();
            this.chkGelenPersonel = new System.Windows.Forms.CheckBox();
            this.label37 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.label36 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.label35 = new ApplicationManager.Controls.UIControl.MrLabel();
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
            this.dxFindBar.Controls.Add(this.mrLabel111);
            this.dxFindBar.Controls.Add(this.dateTimePicker1);
            this.dxFindBar.Controls.Add(this.dateTimePicker2);
            this.dxFindBar.Controls.Add(this.mrLabel112);
            this.dxFindBar.Controls.Add(this.dtJobOutTime);
            this.dxFindBar.Controls.Add(this.dtJobTime);
            this.dxFindBar.Controls.Add(this.mrLabel9);
            this.dxFindBar.Controls.Add(this.dtStartTime);
            this.dxFindBar.Controls.Add(this.txtNameSurname);
            this.dxFindBar.Controls.Add(this.mrLabel5);
            this.dxFindBar.Controls.Add(this.dtEndDate);
            this.dxFindBar.Controls.Add(this.mrLabel4);
            this.dxFindBar.Controls.Add(this.cboCompanyId);
            this.dxFindBar.Controls.Add(this.cboDepartmentId);
            this.dxFindBar.Controls.Add(this.cboGroupId);
            this.dxFindBar.Controls.Add(this.chkIzinsizPersonel);
            this.dxFindBar.Controls.Add(this.comboListBox1);
            this.dxFindBar.Controls.Add(this.mrLabel3);
            this.dxFindBar.Controls.Add(this.chkIzinliPersonel);
            this.dxFindBar.Controls.Add(this.cboGelmeyenPersonel);
            this.dxFindBar.Controls.Add(this.chkGelenPersonel);
            this.dxFindBar.Controls.Add(this.label37);
            this.dxFindBar.Controls.Add(this.label36);
            this.dxFindBar.Controls.Add(this.label35);
            this.dxFindBar.Controls.Add(this.label1);
            this.dxFindBar.Controls.Add(this.btnFind);
            this.dxFindBar.Controls.Add(this.rdoOlmayanlar);
            this.dxFindBar.Controls.Add(this.rdoOlanlar);
            this.dxFindBar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dxFindBar.ForeColor = System.Drawing.Color.Black;
            this.dxFindBar.Image = ((System.Drawing.Image)(resources.GetObject("dxFindBar.Image")));
            this.dxFindBar.Location = new System.Drawing.Point(10, 20);
            this.dxFindBar.Name = "dxFindBar";
            this.dxFindBar.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Office2007;
            this.dxFindBar.Size = new System.Drawing.Size(218, 504);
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
            // mrLabel8
            // 
            this.mrLabel8.AutoSize = true;
            this.mrLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel8.Location = new System.Drawing.Point(14, 230);
            this.mrLabel8.Name = "mrLabel8";
            this.mrLabel8.Size = new System.Drawing.Size(46, 13);
            this.mrLabel8.TabIndex = 187;
            this.mrLabel8.Text = "Öğle G.";
            // 
            // mrLabel7
            // 
            this.mrLabel7.AutoSize = true;
            this.mrLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel7.Location = new System.Drawing.Point(14, 204);
            this.mrLabel7.Name = "mrLabel7";
            this.mrLabel7.Size = new System.Drawing.Size(45, 13);
            this.mrLabel7.TabIndex = 186;
            this.mrLabel7.Text = "Öğle Ç.";
            // 
            // mrLabel6
            // 
            this.mrLabel6.AutoSize = true;
            this.mrLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel6.Location = new System.Drawing.Point(142, 230);
            this.mrLabel6.Name = "mrLabel6";
            this.mrLabel6.Size = new System.Drawing.Size(21, 13);
            this.mrLabel6.TabIndex = 185;
            this.mrLabel6.Text = "+-";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new System.Drawing.Point(165, 227);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(39, 22);
            this.numericUpDown2.TabIndex = 184;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(165, 203);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(39, 22);
            this.numericUpDown1.TabIndex = 183;
            // 
            // mrLabel111
            // 
            this.mrLabel111.AutoSize = true;
            this.mrLabel111.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel111.Location = new System.Drawing.Point(142, 207);
            this.mrLabel111.Name = "mrLabel111";
            this.mrLabel111.Size = new System.Drawing.Size(21, 13);
            this.mrLabel111.TabIndex = 182;
            this.mrLabel111.Text = "+-";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker1.CustomFormat = "HH:mm:ss";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(61, 227);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowUpDown = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(80, 22);
            this.dateTimePicker1.TabIndex = 181;
            this.dateTimePicker1.Value = new System.DateTime(2012, 3, 26, 13, 0, 0, 0);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker2.CustomFormat = "HH:mm:ss";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(61, 202);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.ShowUpDown = true;
            this.dateTimePicker2.Size = new System.Drawing.Size(80, 22);
            this.dateTimePicker2.TabIndex = 180;
            this.dateTimePicker2.Value = new System.DateTime(2012, 3, 26, 12, 0, 0, 0);
            // 
            // mrLabel112
            // 
            this.mrLabel112.AutoSize = true;
            this.mrLabel112.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel112.Location = new System.Drawing.Point(101, 180);
            this.mrLabel112.Name = "mrLabel112";
            this.mrLabel112.Size = new System.Drawing.Size(12, 13);
            this.mrLabel112.TabIndex = 179;
            this.mrLabel112.Text = "-";
            // 
            // dtJobOutTime
            // 
            this.dtJobOutTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtJobOutTime.CustomFormat = "HH:mm:ss";
            this.dtJobOutTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtJobOutTime.Location = new System.Drawing.Point(119, 176);
            this.dtJobOutTime.Name = "dtJobOutTime";
            this.dtJobOutTime.ShowUpDown = true;
            this.dtJobOutTime.Size = new System.Drawing.Size(80, 22);
            this.dtJobOutTime.TabIndex = 178;
            // 
            // dtJobTime
            // 
            this.dtJobTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtJobTime.CustomFormat = "HH:mm:ss";
            this.dtJobTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtJobTime.Location = new System.Drawing.Point(14, 176);
            this.dtJobTime.Name = "dtJobTime";
            this.dtJobTime.ShowUpDown = true;
            this.dtJobTime.Size = new System.Drawing.Size(80, 22);
            this.dtJobTime.TabIndex = 177;
            // 
            // mrLabel9
            // 
            this.mrLabel9.AutoSize = true;
            this.mrLabel9.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel9.Location = new System.Drawing.Point(14, 160);
            this.mrLabel9.Name = "mrLabel9";
            this.mrLabel9.Size = new System.Drawing.Size(157, 13);
            this.mrLabel9.TabIndex = 176;
            this.mrLabel9.Text = "Mesai Başlangıç-Bitiş Saati";
            // 
            // dtStartTime
            // 
            this.dtStartTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtStartTime.CustomFormat = "dd.MM.yyyy";
            this.dtStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStartTime.Location = new System.Drawing.Point(82, 114);
            this.dtStartTime.Name = "dtStartTime";
            this.dtStartTime.Size = new System.Drawing.Size(129, 22);
            this.dtStartTime.TabIndex = 22;
            // 
            // txtNameSurname
            // 
            this.txtNameSurname.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNameSurname.Location = new System.Drawing.Point(16, 265);
            this.txtNameSurname.Name = "txtNameSurname";
            this.txtNameSurname.Size = new System.Drawing.Size(195, 22);
            this.txtNameSurname.TabIndex = 170;
            // 
            // mrLabel5
            // 
            this.mrLabel5.AutoSize = true;
            this.mrLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel5.Location = new System.Drawing.Point(16, 249);
            this.mrLabel5.Name = "mrLabel5";
            this.mrLabel5.Size = new System.Drawing.Size(66, 13);
            this.mrLabel5.TabIndex = 169;
            this.mrLabel5.Text = "Adı Soyadı";
            // 
            // dtEndDate
            // 
            this.dtEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtEndDate.CustomFormat = "dd.MM.yyyy";
            this.dtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEndDate.Location = new System.Drawing.Point(82, 138);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Size = new System.Drawing.Size(129, 22);
            this.dtEndDate.TabIndex = 168;
            // 
            // mrLabel4
            // 
            this.mrLabel4.AutoSize = true;
            this.mrLabel4.Location = new System.Drawing.Point(43, 142);
            this.mrLabel4.Name = "mrLabel4";
            this.mrLabel4.Size = new System.Drawing.Size(33, 14);
            this.mrLabel4.TabIndex = 167;
            this.mrLabel4.Text = "Bitiş";
            // 
            // cboCompanyId
            // 
            this.cboCompanyId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCompanyId.FormattingEnabled = true;
            this.cboCompanyId.Location = new System.Drawing.Point(16, 306);
            this.cboCompanyId.Name = "cboCompanyId";
            this.cboCompanyId.Size = new System.Drawing.Size(195, 22);
            this.cboCompanyId.TabIndex = 147;
            // 
            // cboDepartmentId
            // 
            this.cboDepartmentId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDepartmentId.FormattingEnabled = true;
            this.cboDepartmentId.Location = new System.Drawing.Point(16, 385);
            this.cboDepartmentId.Name = "cboDepartmentId";
            this.cboDepartmentId.Size = new System.Drawing.Size(195, 22);
            this.cboDepartmentId.TabIndex = 149;
            // 
            // cboGroupId
            // 
            this.cboGroupId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboGroupId.FormattingEnabled = true;
            this.cboGroupId.Location = new System.Drawing.Point(16, 346);
            this.cboGroupId.Name = "cboGroupId";
            this.cboGroupId.Size = new System.Drawing.Size(195, 22);
            this.cboGroupId.TabIndex = 148;
            // 
            // chkIzinsizPersonel
            // 
            this.chkIzinsizPersonel.AutoSize = true;
            this.chkIzinsizPersonel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkIzinsizPersonel.Location = new System.Drawing.Point(16, 97);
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
            this.comboListBox1.Location = new System.Drawing.Point(19, 424);
            this.comboListBox1.Name = "comboListBox1";
            this.comboListBox1.Size = new System.Drawing.Size(192, 22);
            this.comboListBox1.TabIndex = 162;
            this.comboListBox1.ValueMember = null;
            // 
            // mrLabel3
            // 
            this.mrLabel3.AutoSize = true;
            this.mrLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel3.Location = new System.Drawing.Point(16, 408);
            this.mrLabel3.Name = "mrLabel3";
            this.mrLabel3.Size = new System.Drawing.Size(44, 13);
            this.mrLabel3.TabIndex = 161;
            this.mrLabel3.Text = "Görevi";
            // 
            // chkIzinliPersonel
            // 
            this.chkIzinliPersonel.AutoSize = true;
            this.chkIzinliPersonel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkIzinliPersonel.Location = new System.Drawing.Point(16, 73);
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
            this.cboGelmeyenPersonel.Location = new System.Drawing.Point(16, 52);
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
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label37.Location = new System.Drawing.Point(16, 370);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(49, 13);
            this.label37.TabIndex = 145;
            this.label37.Text = "Bölümü";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label36.Location = new System.Drawing.Point(16, 330);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(92, 13);
            this.label36.TabIndex = 143;
            this.label36.Text = "Departman Adı";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label35.Location = new System.Drawing.Point(16, 289);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(60, 13);
            this.label35.TabIndex = 141;
            this.label35.Text = "Firma Adı";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 21;
            this.label1.Text = "Başlangıç";
            // 
            // btnFind
            // 
            this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFind.BackColor = System.Drawing.Color.White;
            this.btnFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFind.ForeColor = System.Drawing.Color.Black;
            this.btnFind.Location = new System.Drawing.Point(133, 466);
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
            this.rdoOlmayanlar.Location = new System.Drawing.Point(100, 447);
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
            this.rdoOlanlar.Location = new System.Drawing.Point(19, 447);
            this.rdoOlanlar.Name = "rdoOlanlar";
            this.rdoOlanlar.Size = new System.Drawing.Size(59, 17);
            this.rdoOlanlar.TabIndex = 165;
            this.rdoOlanlar.TabStop = true;
            this.rdoOlanlar.Text = "Olanlar";
            this.rdoOlanlar.UseVisualStyleBackColor = true;
            // 
            // dxExplorerBar1
            // 
            this.dxExplorerBar1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.dxExplorerBar1.ForeColor = System.Drawing.Color.White;
            this.dxExplorerBar1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBar1.Image")));
            dxExplorerBarItem10.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem10.Bounds = new System.Drawing.Rectangle(15, 35, 150, 17);
            dxExplorerBarItem10.Description = null;
            dxExplorerBarItem10.Enabled = true;
            dxExplorerBarItem10.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem10.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem10.Image")));
            dxExplorerBarItem10.Key = "1004";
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
            dxExplorerBarItem10.Style = dxExplorerBarStyle2;
            dxExplorerBarItem10.Tag = null;
            dxExplorerBarItem10.Text = "Excel Olarak Kaydet";
            dxExplorerBarItem11.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem11.Bounds = new System.Drawing.Rectangle(15, 57, 150, 17);
            dxExplorerBarItem11.Description = null;
            dxExplorerBarItem11.Enabled = true;
            dxExplorerBarItem11.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem11.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem11.Image")));
            dxExplorerBarItem11.Key = "1005";
            dxExplorerBarStyle3.HoverStyle = stateStyle3;
            dxExplorerBarStyle3.NormalStyle = stateStyle4;
            dxExplorerBarItem11.Style = dxExplorerBarStyle3;
            dxExplorerBarItem11.Tag = null;
            dxExplorerBarItem11.Text = "Pdf Olarak Kaydet";
            dxExplorerBarItem12.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem12.Bounds = new System.Drawing.Rectangle(15, 79, 150, 17);
            dxExplorerBarItem12.Description = null;
            dxExplorerBarItem12.Enabled = true;
            dxExplorerBarItem12.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem12.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem12.Image")));
            dxExplorerBarItem12.Key = "1002";
            dxExplorerBarStyle4.HoverStyle = stateStyle3;
            dxExplorerBarStyle4.NormalStyle = stateStyle4;
            dxExplorerBarItem12.Style = dxExplorerBarStyle4;
            dxExplorerBarItem12.Tag = null;
            dxExplorerBarItem12.Text = "Yazdır";
            this.dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            dxExplorerBarItem10,
            dxExplorerBarItem11,
            dxExplorerBarItem12});
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 130);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Office2007;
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
            this.rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListOfMounEarlyGoing.AccessTransationListOfDayEarlyGoing.rdlc";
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
            this.Size = new System.Drawing.Size(892, 533);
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
        #endregion [ Private Methods ]

        #region [ Public Constructors ]        
        /// <summary>
        /// Controls are built first so the fields used below exist. Any exception while configuring
        /// the proxies is swallowed, which leaves the screen constructed but possibly without
        /// working service URLs.
        /// </summary>
        public AccessTransationListOfDayList()
        {
            InitializeComponent();

            try
            {
                // The endpoint is Settings.URL followed by the proxy's type name and ".asmx", for
                // example ...ReportManagement.asmx.
                _srvcReportManagement.Url = base.Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";

                _CUSSecurity.DataBase = _CSSecurityHeader.DataBase = base.Security.DataBaseName;
                _CUSSecurity.UserId = _CSSecurityHeader.UserId = base.Security.UserId;
                _srvcReportManagement.SecurityHeaderValue = _CSSecurityHeader;

                _srvcCustomerManagement.Url = base.Settings.URL + _srvcCustomerManagement.GetType().Name + ".asmx";
                _srvcCustomerManagement.SecurityHeaderValue = _CUSSecurity;

                _srvAccessManager.Url = base.Settings.URL + _srvAccessManager.GetType().Name + ".asmx";
                _ACSecurityHeader.DataBase = base.Security.DataBaseName;
                _ACSecurityHeader.UserId = base.Security.UserId;
                _srvAccessManager.SecurityHeaderValue = _ACSecurityHeader;

                // Stays disabled until FinishInitialize has bound the combos, so a search can't
                // start without criteria sources.
                dxFindBar.Enabled = false;
                dxFindBar.Image = null;
                rptView.ForeColor = Color.Black;
            }
            catch
            {
            }
        }
        #endregion [ Public Constructors ]

        #region [ Public Methods ]
        /// <summary>
        /// Relabels each explorer item by its Key through the localisation lookup, so item keys
        /// must stay matched to the text entries.
        /// </summary>
        public override void UpdateLanguage(ApplicationManager.Controls.EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            foreach (DXExplorerBarItem item in dxExplorerBar1.Items)
            {
                item.Text = base.GetControlText(base.Language, "DxExplorerBar", "ItemMessage", item.Key, base.Security.Language);
            }
        }           
        #endregion [ Public Methods ]

        #region [ System Methods ]
        /// <summary>
        /// Toolbar flags are set and applied before the base initialisation runs.
        /// </summary>
        public override void StartInitialize()
        {
            base.Toolbarsettings.FindButton = true;
            base.Toolbarsettings.NewButton = false;
            base.Toolbarsettings.SetToolBarSetting();

            base.StartInitialize();
        }
        public override void Initialize()
        {            
            try
            {
                // Joining the current thread to itself can't complete, so this blocks for the 100
                // ms timeout.
                System.Threading.Thread.CurrentThread.Join(100);

                _dsCompanies = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);
                _dsGroups = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);
                _dsDeparments = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);
                _dsTasks = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_TASKS(null, null, null, null, true);

                // Reads the customisation under the same module id and slot that LoadRecord writes
                // with SET_PLUGIN_CUSTOMIZE.
                StartEndTime = _srvcReportManagement.GET_PLUGIN_CUSTOMIZE(base.ModuleInfo.ModuleId, 1);

                base.Initialize();
            }
            catch (Exception Ex)
            {
                // On failure the message is shown and the current thread is aborted, so
                // base.Initialize is skipped.
                base.ErrorMessage(Ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        /// <summary>
        /// Builds cascading combos. Placeholder rows are added, departments and companies are
        /// copied into _dsGroups so relations can span one DataSet, and BindingSources are chained
        /// so choosing a company narrows groups and a group narrows departments.
        /// </summary>
        protected override void FinishInitialize()
        {
            try
            {
                // A blank row at index 0 carries the "<...>" label, so the list opens with a
                // no-selection entry whose key columns are null.
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1000", Security.Language) + ">";

                _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
                _dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                _dsGroups.Tables[0].TableName = "Groups";

                // The department copy is made before its placeholder is inserted, so only the copy
                // gets the label row.
                DataTable relDepart = _dsDeparments.Tables[0].Copy();
                relDepart.TableName = "Deparments";
                relDepart.Rows.InsertAt(relDepart.NewRow(), 0);
                relDepart.Rows[0]["DepartmentName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";

                _dsGroups.Tables.Add(relDepart);

                // This copy is taken after the company placeholder was inserted, so the bound
                // Companys table includes it.
                DataTable relCompany = _dsCompanies.Tables[0].Copy();
                relCompany.TableName = "Companys";
                _dsGroups.Tables.Add(relCompany);
               

                // Constraint enforcement is turned off before the relations are added, because the
                // placeholder rows have null keys.
                _dsGroups.EnforceConstraints = false;
                // Companys.CompanyId is the parent of Groups.CustomerCompanyId. bsGroups binds
                // through this relation name.
                _dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY", _dsGroups.Tables["Companys"].Columns["CompanyId"], _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);
                BindingSource bsCompany = new BindingSource(_dsGroups, "Companys");

                // Groups.CustomerGroupId is the parent of Deparments.CustomerGroupId. bsDepart
                // binds through this relation name.
                _dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT", _dsGroups.Tables["Groups"].Columns["CustomerGroupId"], _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);

                // A child BindingSource bound to a relation name shows only the rows related to
                // the parent's current item.
                BindingSource bsGroups = new BindingSource(bsCompany, "GroupsRTCOMPNY");

                BindingSource bsDepart = new BindingSource(bsGroups, "GroupsRT");

                cboCompanyId.DisplayMember = "CompanyName";
                cboCompanyId.ValueMember = "CompanyId";
                cboCompanyId.DataSource = bsCompany;

                cboGroupId.DisplayMember = "GroupName";
                cboGroupId.ValueMember = "CustomerGroupId";
                cboGroupId.DataSource = bsGroups;

                cboDepartmentId.DisplayMember = "DepartmentName";
                cboDepartmentId.ValueMember = "CustomerDepartmentId";
                cboDepartmentId.DataSource = bsDepart;

                // After binding, the text is reset to the placeholder labels so the dependent
                // combos read as unselected.
                cboGroupId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                cboDepartmentId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";

                comboListBox1.DisplayMember = "TaskName";
                comboListBox1.ValueMember = "TaskId";
                comboListBox1.DataSource = _dsTasks.Tables[0];
            }
            catch { }                   
                      

            // The range runs from today to the same day next month at 23:59:59. From the 10th of a
            // month, the end is the 10th of the next month, 23:59:59.
            dtStartTime.Value = DateTime.Now.Date;
            dtEndDate.Value = dtStartTime.Value.AddMonths(1).Add(new TimeSpan(23, 59, 59));

            // Default shift times are placed on today's date. Only their time of day is used
            // later.
            dtJobTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 8, 30, 0);
            dtJobOutTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 18, 0, 0);

            // The saved value is split on ";" and only each part's time of day is kept on today's
            // date. A parse failure or a missing second part falls into the catch. The start may
            // already be applied when the end fails.
            if (StartEndTime != "")
            {
                try
                {
                    string[] startEndTimeArray = StartEndTime.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                    DateTime start = Convert.ToDateTime(startEndTimeArray[0]);
                    dtJobTime.Value = DateTime.Now.Date.Add(start.TimeOfDay);

                    DateTime outtime = Convert.ToDateTime(startEndTimeArray[1]);
                    dtJobOutTime.Value = DateTime.Now.Date.Add(outtime.TimeOfDay);
                }
                catch { }
              
            }
            
            // Enabled even if binding failed, because that catch swallows errors.
            dxFindBar.Enabled = true;
        }

        #region * OpenRecord
        /// <summary>
        /// Open, new and delete hooks only defer to base or do nothing, because this screen only
        /// loads reports.
        /// </summary>
        public override void OpenRecord()
        {
            base.OpenRecord();
        }

        public override void StartOpenRecord()
        {
        }
        #endregion

        #region * NewRecord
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

        #region * DeleteRecord
        public override void DeleteRecord()
        {
        }        

        public override void StartDeleteRecord()
        {
            base.StartDeleteRecord();
        }
        #endregion

        protected override void FinishDeleteRecord()
        {
        }

        #region * LoadRecord
        public override void LoadRecord()
        {
            try
            {
                // Saves the current shift times on every load so the next Initialize restores
                // them. The format is "yyyy/MM/dd HH:mm:ss;yyyy/MM/dd HH:mm:ss", and
                // FinishInitialize keeps only the times.
                _srvcReportManagement.SET_PLUGIN_CUSTOMIZE(this.ModuleInfo.ModuleId, 1, dtJobTime.Value.ToString("yyyy/MM/dd HH:mm:ss") + ";" + dtJobOutTime.Value.ToString("yyyy/MM/dd HH:mm:ss"));

                rptView.LocalReport.DataSources.Clear();
                // The data source name must match the dataset name in the report definition and
                // the table name set after the query.
                rptView.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("CUSTOMER_TRANSACTION_EARYL_LATE_LETS"));

                // Checked task ids are quoted and joined with commas, and the trailing comma is
                // removed. Ids 3 and 7 give "'3','7'", and none gives "".
                string taskIds = "";
                foreach (object taskObj in (object[])comboListBox1.CheckedValues)
                {
                    taskIds += "'" + taskObj.ToString() + "',";
                }
                if (taskIds != "")
                {
                    taskIds = taskIds.Substring(0, taskIds.Length - 1);
                }

                // The end date is widened to 23:59:59 so the last day is included. The combo ids
                // come from the fields set in StartLoadRecord.
                _ds = _srvcReportManagement.GET_CUSTOMER_TRANSACTION_LETS(dtStartTime.Value.Date, dtEndDate.Value.Date.Add(new System.TimeSpan(23, 59, 59)), dtJobTime.Value.TimeOfDay, dtJobOutTime.Value.TimeOfDay, txtNameSurname.Text.Trim(), _CompanyId, _GroupId, _DeparmentId,taskIds, rdoOlmayanlar.Checked);

                _ds.Tables[0].TableName = "CUSTOMER_TRANSACTION_EARYL_LATE_LETS";

                #region Olanlar, Olmayanlar , Ýzinli, Izinsiz Filtresi uyguluyor
                // Adds a condition only when exactly one box of a pair is checked. When both or
                // neither are checked, that dimension is not filtered.
                string RowFilter = "";
                if (chkGelenPersonel.Checked != cboGelmeyenPersonel.Checked)
                {
                    if (chkGelenPersonel.Checked)
                    {
                        RowFilter += " IsComming=1 AND ";
                    }
                    else if (cboGelmeyenPersonel.Checked)
                    {
                        RowFilter += " IsComming=0 AND ";
                    }
                }
                if (chkIzinliPersonel.Checked != chkIzinsizPersonel.Checked)
                {
                    if (chkIzinsizPersonel.Checked)
                    {
                        RowFilter += " (IsLet is null) AND ";
                    }
                    else if (chkIzinliPersonel.Checked)
                    {
                        RowFilter += " (Not IsLet is null) AND ";
                    }
                }
                if (RowFilter != "")
                {
                    // Removes the final "AND " (4 characters). Gelen plus Izinsiz gives "
                    // IsComming=1 AND  (IsLet is null) ".
                    RowFilter = RowFilter.Substring(0, RowFilter.Length - 4);
                }
                #endregion

                // The same DefaultView is both enriched below and bound to the report, so only
                // rows that pass the filter get break times.
                _ds.Tables[0].DefaultView.RowFilter = RowFilter;

                #region Ara
                
                foreach (DataRowView drView in _ds.Tables[0].DefaultView)
                {
                    if (drView["InTransactionTime"] != DBNull.Value)
                    {
                        #region Öğle Çıkışı
                        
                        // The break-out window is the row's date plus dateTimePicker2's time, plus
                        // or minus numericUpDown1 minutes. For 12:00 with 10, that is 11:50 to
                        // 12:10.
                        TimeSpan EarlyDay = new TimeSpan(0, 0, Convert.ToInt32(numericUpDown1.Value), 0, 0);
                        DateTime StartDate = Convert.ToDateTime(drView["TransactionDate"]);
                        StartDate = StartDate.Add(dateTimePicker2.Value.TimeOfDay);



                        StartDate = StartDate.Subtract(EarlyDay);

                        DateTime EndDate = Convert.ToDateTime(drView["TransactionDate"]);
                        EndDate = EndDate.Add(dateTimePicker2.Value.TimeOfDay);

                        EndDate = EndDate.Add(EarlyDay);
                        // Date literals inside # are written month first. The CustomerId value is
                        // quoted as a string.
                        string FilterEarly = "CustomerId='" + drView["CustomerId"].ToString() + "' and  Direction=2 and CreatedDate>=#" + StartDate.ToString("MM.dd.yyyy HH:mm:ss") + "# And CreatedDate <=#" + EndDate.ToString("MM.dd.yyyy HH:mm:ss") + "#";

                        // Takes the latest Direction=2 transaction in the window. When nothing
                        // matches, Compute yields DBNull, which leaves InBreakTime empty.
                        object obj = _ds.Tables[1].Compute("MAX(CreatedDate)", FilterEarly);
                        drView["InBreakTime"] = obj;
                        #endregion
                    }

                    if (drView["OutTransactionTime"] != DBNull.Value)
                    {
                        #region Öğle Dönüşü
                        // The return window is the row's date plus dateTimePicker1's time, plus or
                        // minus numericUpDown2 minutes. For 13:00 with 5, that is 12:55 to 13:05.
                        TimeSpan LastEarlyDay = new TimeSpan(0, 0, Convert.ToInt32(numericUpDown2.Value), 0, 0);
                        DateTime LastStartDate = Convert.ToDateTime(drView["TransactionDate"]);
                        LastStartDate = LastStartDate.Add(dateTimePicker1.Value.TimeOfDay);
                        LastStartDate = LastStartDate.Subtract(LastEarlyDay);

                        DateTime LastEndDate = Convert.ToDateTime(drView["TransactionDate"]);
                        LastEndDate = LastEndDate.Add(dateTimePicker1.Value.TimeOfDay);
                        LastEndDate = LastEndDate.Add(LastEarlyDay);

                        string LastFilterEarly = "CustomerId='" + drView["CustomerId"].ToString() + "' and Direction=1 and CreatedDate>=#" + LastStartDate.ToString("MM.dd.yyyy HH:mm:ss") + "# And CreatedDate <=#" + LastEndDate.ToString("MM.dd.yyyy HH:mm:ss") + "#";
                        // Takes the earliest Direction=1 transaction in the window as
                        // OutBreakTime.
                        object objLast = _ds.Tables[1].Compute("MIN(CreatedDate)", LastFilterEarly);
                        drView["OutBreakTime"] = objLast;
                        #endregion
                    }


                }
                #endregion

                rptView.LocalReport.DataSources[0].Value = _ds.Tables[0].DefaultView;
                // Report parameters and the refresh must run on the viewer's UI thread, so the
                // call is marshalled through Invoke.
                rptView.Invoke(new EventHandler(RefreshReport), new object[] { null, null });
            }
            catch ( Exception exe)
            {
                // Restores the cursor, the Find button and the wait indicator on the UI thread
                // before the error is shown.
                this.Invoke(new EventHandler(EnableReport), new object[] { null, null });
                base.ErrorMessage(exe.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        /// <summary>
        /// Gives every parameter in the report a value. argCaption gets the module name, and each
        /// other parameter gets a localised text keyed by the assembly module name, the embedded
        /// report name and the parameter name.
        /// </summary>
        private void RefreshReport(object sender, EventArgs e)
        {
            ReportParameterInfoCollection parameters = rptView.LocalReport.GetParameters();
            List<ReportParameter> plist = new List<ReportParameter>();
            foreach (ReportParameterInfo item in parameters)
            {
                ReportParameter obj = null;
                if (item.Name == "argCaption") {
                    obj = new ReportParameter(item.Name, base.ModuleInfo.ModuleName);
                }
                else
                {
                    obj = new ReportParameter(item.Name, GetControlText(Language, base.GetType().Assembly.ManifestModule.Name, rptView.LocalReport.ReportEmbeddedResource, item.Name, Security.Language));
                }
                plist.Add(obj);
            }
            rptView.LocalReport.SetParameters(plist);

            rptView.RefreshReport();
        }
        

        public override void StartLoadRecord()
        {
            // Stops any render in progress before the report definition is swapped.
            rptView.CancelRendering(0);

            rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListOfDayCustomer.AccessTransationListOfDayEX.rdlc";

            // Combo values are read here on the UI thread, before the load, and stored for
            // LoadRecord.
            _CompanyId = cboCompanyId.SelectedValue == null ? "" : cboCompanyId.SelectedValue.ToString();
            _DeparmentId = cboDepartmentId.SelectedValue == null ? "" : cboDepartmentId.SelectedValue.ToString();
            _GroupId = cboGroupId.SelectedValue == null ? "" : cboGroupId.SelectedValue.ToString();
            Cursor = Cursors.WaitCursor;
            WaitingControlVisible(rptView, true);
            // Re-enabled by FinishLoadRecord, or by EnableReport on error.
            btnFind.Enabled = false;
            base.StartLoadRecord();
        }

        protected override void FinishLoadRecord()
        {
            Cursor = Cursors.Default;
            btnFind.Enabled = true;
        }

        /// <summary>
        /// Searches child controls depth-first for the viewer's internal WaitMessage control by its
        /// full type name and shows or hides it. A container stops scanning its own children after
        /// a match.
        /// </summary>
        private void WaitingControlVisible(Control mControl, bool visible)
        {
            foreach (Control C in mControl.Controls)
            {
                if (C.GetType().ToString() == "Microsoft.Reporting.WinForms.WaitMessage")
                {
                    C.Visible = visible;
                    if (visible)
                    {
                        C.Cursor = Cursors.WaitCursor;
                        C.BringToFront();
                    }
                    else
                    {
                        C.Cursor = Cursors.Default;
                        C.SendToBack();
                    }
                    break;
                }
                else
                    WaitingControlVisible(C, visible);
            }
        }

        private void EnableReport(object o, EventArgs e)
        {
            Cursor = Cursors.Default;
            btnFind.Enabled = true;
            WaitingControlVisible(rptView, false);
        }

        #endregion

        #region * LocationPosition
        /// <summary>
        /// Moves the base data manager's position. Previous and first also call
        /// base.StartPreviousRecord.
        /// </summary>
        public override void StartNextRecord()
        {
            base.DataManager.Position = base.DataManager.Position + 1;
        }
        
        public override void StartPreviousRecord()
        {
            base.DataManager.Position = base.DataManager.Position - 1;            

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
        #endregion

        #region * FindRecord

        #region * StartFindRecord
        /// <summary>
        /// The toolbar's find button shows or hides the criteria bar.
        /// </summary>
        public override void StartFilterRecord()
        {
            dxFindBar.Visible = !dxFindBar.Visible;
        }
        #endregion

        #region * FindRecord
        public override void FilterRecord()
        {
        }
        #endregion

        #region * FinishFilterRecord
        protected override void FinishFilterRecord()
        {
            base.FinishFilterRecord();
        }
        #endregion

        #endregion

        public override void RefreshState()
        {                          

        }
        protected override void SetActiveRecord(object data)
        {
        }
        #endregion [ System Methods ]

        #region [ User Control Events ]        
        private void btnFind_Click(object sender, EventArgs e)
        {
            // The previous result is dropped before the new load starts.
            _ds = null;
            StartLoadRecord();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
        }
        #endregion [ User Control Events ]
       
        /// <summary>
        /// Dispatches on the item Key: 1002 prints, 1004 saves Excel, 1005 saves PDF and 1006
        /// writes text. Cancelling a dialog leaves FileName empty, so nothing is saved. Errors are
        /// shown in a message box.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            SaveFileDialog dialog = new SaveFileDialog();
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
                            dialog.Filter = "Excel File |*.xls";
                            dialog.ShowDialog();
                            if (dialog.FileName != "")
                            {
                                Global.SaveReport(rptView.LocalReport, dialog.FileName, ReportType.Excel);
                            }

                            break;

                        case "1005":
                            dialog.Filter = "PDF File |*.pdf";
                            dialog.ShowDialog();
                            if (dialog.FileName != "")
                            {
                                Global.SaveReport(rptView.LocalReport, dialog.FileName, ReportType.PDF);
                            }
                            break;
                        case "1006":
                            dialog.Filter = "Txt File |*.txt";
                            dialog.ShowDialog();
                            if (dialog.FileName != "")
                            {
                                SaveTxtFile(dialog.FileName, _ds.Tables[0]);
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
        /// Writes one line per row of the unfiltered table, replacing any existing file. Each line
        /// holds the IdentityNumber in hex padded to 2 digits, CreatedDate as ddMMyyHHmmss, the
        /// CardNumber, and Direction minus 1. IdentityNumber 10 with Direction 2 gives
        /// "0A,...,...,1". A null table writes nothing.
        /// </summary>
        private void SaveTxtFile(string filename,DataTable _dt)
        {
            FileStream OpenFile = null;
            StreamWriter SaveFile = null;
            try
            {
                if (_dt != null)
                {
                    OpenFile = System.IO.File.Open(filename, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                    SaveFile = new StreamWriter(OpenFile);
                    foreach (DataRow dr in _dt.Rows)
                    {
                        string Content = string.Format("{0:X}", Convert.ToInt32(dr["IdentityNumber"])).PadLeft(2,'0') + "," + Convert.ToDateTime(dr["CreatedDate"].ToString()).ToString("ddMMyyHHmmss") + "," + dr["CardNumber"].ToString() + "," + (Convert.ToInt16(dr["Direction"]) - 1).ToString();
                        SaveFile.WriteLine(Content);
                    }
                    SaveFile.Flush();
                    SaveFile.Close();
                }
            }
            catch (Exception ex)
            {
                // Flushes and closes the writer on failure so it doesn't keep the file open.
                if (SaveFile != null)
                {
                    SaveFile.Flush();
                    SaveFile.Close();
                }
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void rptView_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // A failed render keeps its current view. A successful one switches to print layout
            // fitted to page width.
            if (e.Exception != null)
                return;

            rptView.Refresh();

            this.rptView.SetDisplayMode(DisplayMode.PrintLayout);
            this.rptView.ZoomPercent = 100;
            this.rptView.ZoomMode = ZoomMode.PageWidth;
        }
                
    }
}
