/*
 * Builds a report screen that fetches customer advance records from the PDKS web service, filters
 * them on the client and shows them in a local RDLC report viewer with print, Excel and PDF
 * output. The constructor points each service proxy at its URL and gives it a security header.
 * Initialize loads the lookup sets, and FinishInitialize binds them into cascading company, group
 * and department boxes. btnFind runs StartLoadRecord, which copies the criteria from the controls
 * into fields before the base pipeline runs. LoadRecord later reads those fields rather than the
 * controls, builds a DataView row filter, and moves the viewer refresh onto the viewer's thread
 * with Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Drawing.Design;
using ApplicationManager;
using ApplicationManager.Attribute;
using ApplicationManager.Controls;
using GarriLio;
using System.Collections;
using System.IO;
using System.Runtime.Remoting;
using Microsoft.Reporting.WinForms;
using Report = Microsoft.Reporting.WinForms.Report;
using System.Threading;


namespace CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.CustomerAdvancesReport.GeneralReport
{
    [PluginAttribute("3D56B554-D5E5-4a6e-B1F3-FFEC04373BED", "Genel Bazda Avans Kullananlar Raporu", "Genel Bazda Avans Kullananlar Raporu", true, 0)]
    public class RptGeneralReport : DXContainerControl
    {
        GarriLio.DXUI.DXExplorerPanel dxExplorerPanel1;
        ApplicationManager.Controls.UIControl.MrPanel panel1;
        System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripMenuItem cntmnuDelete;
        private System.Windows.Forms.ToolStripMenuItem cntmnuOpen;
        private Microsoft.Reporting.WinForms.ReportViewer rptView;
        private GarriLio.DXUI.DXExplorerBar dxFindBar;
        private System.Windows.Forms.ImageList ımageList1;
        private ApplicationManager.Controls.UIControl.MrButton btnFind;
        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel2;
        private DateTimePicker dtEndTime;
        private ApplicationManager.Controls.UIControl.MrLabel label2;
        private DateTimePicker dtStartTime;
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

        /// <summary>
        /// Holds the latest fetched result; the DefaultView of its first table is what the report
        /// binds to.
        /// </summary>
        DataSet _ds;
        DataSet _dsCompanies;
        DataSet _dsGroups;
        DataSet _dsDeparments;
        DataSet _dsTasks;
        DataSet _dsPayRolls;
        /// <summary>
        /// Criteria copied from the controls in StartLoadRecord and read in LoadRecord; an empty
        /// string means "no filter" for that field.
        /// </summary>
        string _PermissionNumbers, _NameLastName, _CustomerCode, _CompanyName, _DepartmentName, _GroupName;
        string _CompanyId, _DeparmentId, _GroupId, _TaskId;
        /// <summary>
        /// Set from the removed-staff radio button and written into the filter as 0 or 1 through
        /// Convert.ToInt16.
        /// </summary>
        bool IsDeleted;

        /// <summary>
        /// Each service proxy is paired with a SecurityHeader that the constructor fills with the
        /// database name and user id from base.Security.
        /// </summary>
        private srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        private srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();

        private srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        private srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();

        private srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        private srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();

        private srvcPdksManagement.PdksManagement _srvPdksManagement = new srvcPdksManagement.PdksManagement();
        private srvcPdksManagement.SecurityHeader _PdksSecurityHeader = new srvcPdksManagement.SecurityHeader();

        SortedList<string, TreeNode> _accessPoints = new SortedList<string, TreeNode>();
        int m_FilterType;

        public RptGeneralReport()
        {
            InitializeComponent();
            // Hooked before the try block so that every finished render, including later
            // refreshes, resets the layout and zoom.
            rptView.RenderingComplete += new RenderingCompleteEventHandler(rptView_RenderingComplete);

            // Any exception in this block is discarded, and the steps after the failing line do
            // not run.
            try
            {

                // The URL is Settings.URL followed by the proxy class name and ".asmx", so this
                // proxy ends in "ReportManagement.asmx".
                _srvcReportManagement.Url = Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";
                // The chained assignments fill the customer and report headers with the same
                // database and user.
                _CUSSecurity.DataBase = _CSSecurityHeader.DataBase = base.Security.DataBaseName;
                _CUSSecurity.UserId = _CSSecurityHeader.UserId = base.Security.UserId;
                _srvcReportManagement.SecurityHeaderValue = _CSSecurityHeader;

                _srvcCustomerManagement.Url = Settings.URL + _srvcCustomerManagement.GetType().Name + ".asmx";
                _srvcCustomerManagement.SecurityHeaderValue = _CUSSecurity;

                _srvAccessManager.Url = Settings.URL + _srvAccessManager.GetType().Name + ".asmx";
                _ACSecurityHeader.DataBase = base.Security.DataBaseName;
                _ACSecurityHeader.UserId = base.Security.UserId;
                _srvAccessManager.SecurityHeaderValue = _ACSecurityHeader;

                _PdksSecurityHeader.DataBase = base.Security.DataBaseName;
                _PdksSecurityHeader.UserId = base.Security.UserId;
                _srvPdksManagement.SecurityHeaderValue = _PdksSecurityHeader;

                // The criteria bar stays disabled until FinishInitialize has bound the lookup
                // boxes.
                dxFindBar.Enabled = false;
                dxFindBar.Image = null;
                // The start date defaults to today; the end picker keeps its own default value.
                dtStartTime.Value = DateTime.Now.Date;
                dxFindBar.Visible = true;
                rptView.ForeColor = Color.Black;
            }
            catch
            {
            }
        }
        #region [ InitializeComponent ]
        /// <summary>
        /// Designer layout: the left panel holds the criteria bar, the centre panel holds the
        /// viewer bound to the embedded RDLC, and the right panel holds the print and export items,
        /// whose Key values dxExplorerBar1_SelectedChange switches on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptGeneralReport));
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
            this.mrCurrentPersonal = new ApplicationManager.Controls.UIControl.MrRadioButton();
            this.mrDeletedPersonal = new ApplicationManager.Controls.UIControl.MrRadioButton();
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
            this.dxFindBar.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.PocketNavigation;
            this.dxFindBar.Size = new System.Drawing.Size(218, 402);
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
            this.txtFNameLastName.Location = new System.Drawing.Point(16, 215);
            this.txtFNameLastName.Name = "txtFNameLastName";
            this.txtFNameLastName.Size = new System.Drawing.Size(194, 21);
            this.txtFNameLastName.TabIndex = 163;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label34.Location = new System.Drawing.Point(13, 197);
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
            this.txtFCustomerCode.Location = new System.Drawing.Point(16, 176);
            this.txtFCustomerCode.Name = "txtFCustomerCode";
            this.txtFCustomerCode.Size = new System.Drawing.Size(194, 21);
            this.txtFCustomerCode.TabIndex = 161;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label33.Location = new System.Drawing.Point(13, 158);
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
            this.cboDepartmentId.Location = new System.Drawing.Point(18, 336);
            this.cboDepartmentId.Name = "cboDepartmentId";
            this.cboDepartmentId.Size = new System.Drawing.Size(194, 22);
            this.cboDepartmentId.TabIndex = 149;
            // 
            // cboGroupId
            // 
            this.cboGroupId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboGroupId.FormattingEnabled = true;
            this.cboGroupId.Location = new System.Drawing.Point(17, 293);
            this.cboGroupId.Name = "cboGroupId";
            this.cboGroupId.Size = new System.Drawing.Size(194, 22);
            this.cboGroupId.TabIndex = 148;
            // 
            // cboCompanyId
            // 
            this.cboCompanyId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCompanyId.FormattingEnabled = true;
            this.cboCompanyId.Location = new System.Drawing.Point(17, 254);
            this.cboCompanyId.Name = "cboCompanyId";
            this.cboCompanyId.Size = new System.Drawing.Size(194, 22);
            this.cboCompanyId.TabIndex = 147;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label37.Location = new System.Drawing.Point(15, 319);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(49, 13);
            this.label37.TabIndex = 145;
            this.label37.Text = "Bölümü";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label36.Location = new System.Drawing.Point(14, 277);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(92, 13);
            this.label36.TabIndex = 143;
            this.label36.Text = "Departman Adı";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label35.Location = new System.Drawing.Point(13, 237);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(60, 13);
            this.label35.TabIndex = 141;
            this.label35.Text = "Firma Adı";
            // 
            // dtEndTime
            // 
            this.dtEndTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtEndTime.CustomFormat = "dd.MM.yyyy";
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
            this.dtStartTime.CustomFormat = "dd.MM.yyyy";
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
            this.btnFind.Location = new System.Drawing.Point(133, 369);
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
            // 
            // rptView
            // 
            this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rptView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.CustomerAdvancesReport" +
                ".GeneralReport.GeneralReportList.rdlc";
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
            dxExplorerBarItem1.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem1.Bounds = new System.Drawing.Rectangle(15, 35, 157, 17);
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
            dxExplorerBarItem2.Bounds = new System.Drawing.Rectangle(15, 57, 157, 17);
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
            dxExplorerBarItem3.Bounds = new System.Drawing.Rectangle(15, 79, 157, 17);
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
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.PocketNavigation;
            this.dxExplorerBar1.Size = new System.Drawing.Size(187, 185);
            dxExplorerBarStyle5.HoverStyle = stateStyle3;
            dxExplorerBarStyle5.NormalStyle = stateStyle4;
            this.dxExplorerBar1.Style = dxExplorerBarStyle5;
            this.dxExplorerBar1.TabIndex = 11;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new GarriLio.DXUI.DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            // 
            // mrCurrentPersonal
            // 
            this.mrCurrentPersonal.AutoSize = true;
            this.mrCurrentPersonal.Checked = true;
            this.mrCurrentPersonal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrCurrentPersonal.Location = new System.Drawing.Point(18, 117);
            this.mrCurrentPersonal.Name = "mrCurrentPersonal";
            this.mrCurrentPersonal.Size = new System.Drawing.Size(112, 18);
            this.mrCurrentPersonal.TabIndex = 164;
            this.mrCurrentPersonal.TabStop = true;
            this.mrCurrentPersonal.Text = "Güncel Personel";
            this.mrCurrentPersonal.UseVisualStyleBackColor = true;
            // 
            // mrDeletedPersonal
            // 
            this.mrDeletedPersonal.AutoSize = true;
            this.mrDeletedPersonal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrDeletedPersonal.Location = new System.Drawing.Point(18, 137);
            this.mrDeletedPersonal.Name = "mrDeletedPersonal";
            this.mrDeletedPersonal.Size = new System.Drawing.Size(109, 18);
            this.mrDeletedPersonal.TabIndex = 165;
            this.mrDeletedPersonal.Text = "Silinen Personel";
            this.mrDeletedPersonal.UseVisualStyleBackColor = true;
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
            this.Size = new System.Drawing.Size(750, 780);
            this.dxExplorerPanel1.ResumeLayout(false);
            this.dxFindBar.ResumeLayout(false);
            this.dxFindBar.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.dxExplorerPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion [ InitializeComponent ]
        /// <summary>
        /// Relabels each action item by looking up its Key in the language texts, so the keys set
        /// in the designer must exist in that table.
        /// </summary>
        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            foreach (GarriLio.DXUI.DXExplorerBarItem item in dxExplorerBar1.Items)
            {
                item.Text = GetControlText(Language, "DxExplorerBar", "ItemMessage", item.Key, Security.Language);
            }
        }

        /// <summary>
        /// Turns on the find button and turns off the new button before the base class continues
        /// the initialize sequence.
        /// </summary>
        public override void StartInitialize()
        {
            Toolbarsettings.FindButton = true;
            Toolbarsettings.NewButton = false;
            Toolbarsettings.SetToolBarSetting();

            base.StartInitialize();
        }
        /// <summary>
        /// Fetches the company, group, department and task lookup sets and the payroll set;
        /// FinishInitialize works on these results.
        /// </summary>
        public override void Initialize()
        {
            try
            {
                // Joining the current thread waits out the 500 ms timeout, so this pauses before
                // the service calls.
                Thread.CurrentThread.Join(500);
                _dsCompanies = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);
                _dsGroups = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);
                _dsDeparments = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);
                _dsTasks = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_TASKS(null, null, null, null, 1);


                _dsPayRolls = _srvPdksManagement.GET_SP_GET_PDKS_PAYROOL();


                base.Initialize();
            }
            catch (Exception ex)
            {
                // After a failure the message is shown and the thread is aborted, so
                // base.Initialize is not reached.
                ErrorMessage(ex.Message);
                Thread.CurrentThread.Abort();
            }
        }
        /// <summary>
        /// Adds placeholder rows and builds the company to group to department cascade for the
        /// three filter boxes.
        /// </summary>
        protected override void FinishInitialize()
        {
            try
            {
                // Inserts an empty row at index 0 that shows "<text>" from the language table; its
                // key columns stay DBNull.
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = ("<" + GetControlText(Language, "Combobox", "ItemMessage", "1000", Security.Language) + ">");

                _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
                _dsGroups.Tables[0].Rows[0]["GroupName"] = ("<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">");
                _dsGroups.Tables[0].TableName = "Groups";

                // The department table is copied because a DataTable can belong to only one
                // DataSet, and it is about to be added to _dsGroups.
                DataTable _dtDep = _dsDeparments.Tables[0].Copy();
                _dtDep.TableName = "Deparments";
                _dtDep.Rows.InsertAt(_dtDep.NewRow(), 0);
                _dtDep.Rows[0]["DepartmentName"] = ("<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">");
                _dsGroups.Tables.Add(_dtDep);

                // The companies are copied into _dsGroups for the same reason; this copy already
                // includes the placeholder row added above.
                _dtDep = _dsCompanies.Tables[0].Copy();
                _dtDep.TableName = "Companys";
                _dsGroups.Tables.Add(_dtDep);

                // Turned off so that the constraints created by the relations do not reject the
                // null-key placeholder rows or child rows whose parent is missing.
                _dsGroups.EnforceConstraints = false;
                // Links Companys.CompanyId to Groups.CustomerCompanyId; the relation name is used
                // as a data member for the group BindingSource.
                _dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY", _dsGroups.Tables["Companys"].Columns["CompanyId"], _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);
                BindingSource _CompanyBindingSource = new BindingSource(_dsGroups, "Companys");


                // Links Groups.CustomerGroupId to Deparments.CustomerGroupId; GroupsRT is the
                // member name for the department BindingSource.
                _dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT", _dsGroups.Tables["Groups"].Columns["CustomerGroupId"], _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);
                

                // The chained sources show only the children of the current parent row. Picking a
                // company with CompanyId 5 leaves in the group box only the groups whose
                // CustomerCompanyId is 5, and the department box follows the current group in the
                // same way.
                BindingSource _GroupBindingSource = new BindingSource(_CompanyBindingSource, "GroupsRTCOMPNY");
                BindingSource _DepartmantsBindingSource = new BindingSource(_GroupBindingSource, "GroupsRT");

                cboCompanyId.DisplayMember = "CompanyName";
                cboCompanyId.ValueMember = "CompanyId";
                cboCompanyId.DataSource = _CompanyBindingSource;

                cboGroupId.DisplayMember = "GroupName";
                cboGroupId.ValueMember = "CustomerGroupId";
                cboGroupId.DataSource = _GroupBindingSource;

                cboDepartmentId.DisplayMember = "DepartmentName";
                cboDepartmentId.ValueMember = "CustomerDepartmentId";
                cboDepartmentId.DataSource = _DepartmantsBindingSource;

                // Puts the placeholder text into the group and department boxes once their data
                // sources are bound.
                cboGroupId.Text = ("<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">");
                cboDepartmentId.Text = ("<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">");

            }
            catch
            {
            }

            // This sits outside the try, so the criteria bar is enabled even when the binding
            // above failed.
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

        /// <summary>
        /// Builds the report data from the criteria fields that StartLoadRecord captured.
        /// </summary>
        public override void LoadRecord()
        {

            try
            {
                this.rptView.LocalReport.DataSources.Clear();
                // The name "dsPdksReports" must match the dataset name inside the embedded RDLC,
                // or the report finds no data.
                this.rptView.LocalReport.DataSources.Add(new ReportDataSource("dsPdksReports"));

                _ds = _srvPdksManagement.SP_RPT_GET_PDKS_CUSTOMER_ADVANCE(dtStartTime.Value.Date, dtEndTime.Value.Date);
                // Renames the first table; the report data source is then given this table's
                // DefaultView.
                _ds.Tables[0].TableName = "CUSTOMER_LETTIMES";

                // Each clause ends in " AND ". With IsDeleted false, company "5" and code "12",
                // the string becomes "Deleted=0 AND CustomerCompanyId='5' AND (CustomerCode like
                // '12%') AND ". Cutting 4 characters removes the final "AND " and keeps one
                // trailing space. Because the string always starts with "Deleted=", the check at
                // the end always passes.
                string strFilter = "Deleted=" + Convert.ToInt16(IsDeleted).ToString() + " AND ";
                if (_CompanyId != "")
                {
                    // Single quotes are doubled so that a value such as a'b stays a literal inside
                    // the filter expression.
                    strFilter += "CustomerCompanyId='" + _CompanyId.Replace("'", "''") + "' AND ";
                }
                if (_GroupId != "")
                {
                    strFilter += "CustomerGroupId='" + _GroupId.Replace("'", "''") + "' AND ";
                }
                if (_DeparmentId != "")
                {
                    strFilter += "CustomerDepartmentId='" + _DeparmentId.Replace("'", "''") + "' AND ";
                }
                if (_DeparmentId != "")
                {
                    strFilter += "CustomerDepartmentId='" + _DeparmentId.Replace("'", "''") + "' AND ";
                }
                // Code and name are matched as prefixes: "12" matches "123" but not "312".
                if (_CustomerCode != "")
                {
                    strFilter += "(CustomerCode like '" + _CustomerCode.Replace("'", "''") + "%') AND ";
                }
                if (_NameLastName != "")
                {
                    strFilter += "(NameLastName like '" + _NameLastName.Replace("'", "''") + "%') AND ";
                }
                if (strFilter != "")
                {
                    strFilter = strFilter.Substring(0, strFilter.Length - 4);
                }

                _ds.Tables[0].DefaultView.RowFilter = strFilter;


                // The report binds to the filtered view, not to the raw table, so the row filter
                // decides which rows appear.
                this.rptView.LocalReport.DataSources[0].Value = _ds.Tables[0].DefaultView;

                // Runs RefreshReport on the viewer's thread; the two-element array passes null
                // sender and args.
                rptView.Invoke(new EventHandler(RefreshReport), new object[2]);          
                
            }
            catch (Exception ex)
            {
                // Restores the cursor, the find button and the hidden wait message before the
                // error is shown.
                Invoke(new EventHandler(EnableReport), new object[2]);
                ErrorMessage(ex.Message);
                Thread.CurrentThread.Abort();
            }
        }
        /// <summary>
        /// Re-renders the viewer with the data source set in LoadRecord; it must run on the
        /// control's thread, which is why LoadRecord reaches it through Invoke.
        /// </summary>
        private void RefreshReport(object sender, EventArgs e)
        {
            rptView.RefreshReport();
        }

        /// <summary>
        /// Copies the control values into fields on the UI thread so that LoadRecord reads no
        /// controls.
        /// </summary>
        public override void StartLoadRecord()
        {
            _NameLastName = txtFNameLastName.Text;
            _CustomerCode = txtFCustomerCode.Text;

            IsDeleted = mrDeletedPersonal.Checked;
            // The placeholder row's value is DBNull, and its ToString() is "", so choosing the
            // placeholder means no company filter; the same holds for group and department.
            _CompanyId = cboCompanyId.SelectedValue == null ? "" : cboCompanyId.SelectedValue.ToString();
            _DeparmentId = cboDepartmentId.SelectedValue == null ? "" : cboDepartmentId.SelectedValue.ToString();
            _GroupId = cboGroupId.SelectedValue == null ? "" : cboGroupId.SelectedValue.ToString();
            
            
            DateTime sTime = dtStartTime.Value;
            // Only the dates are compared, so equal days pass whatever the times. An inverted
            // range returns before the base call, and nothing loads.
            if (sTime.Date > dtEndTime.Value.Date)
            {
                MessageBox.Show("Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz!", "UYARI");
                return;
            }

            Cursor = Cursors.WaitCursor;
            WaitingControlVisible(rptView, true);
            btnFind.Enabled = false;


            base.StartLoadRecord();
        }

        /// <summary>
        /// Depth-first search for the viewer's internal wait message by its type name. The return
        /// stops only the current container's loop, so sibling containers higher up are still
        /// searched.
        /// </summary>
        private void WaitingControlVisible(Control mControl, bool visible)
        {
            foreach (Control ControlItem in mControl.Controls)
            {
                if (ControlItem.GetType().ToString() == "Microsoft.Reporting.WinForms.WaitMessage")
                {
                    ControlItem.Visible = visible;
                    if (visible)
                    {
                        ControlItem.Cursor = Cursors.WaitCursor;
                        ControlItem.BringToFront();
                    }
                    else
                    {
                        ControlItem.Cursor = Cursors.Default;
                        ControlItem.SendToBack();
                    }
                    return;
                }
                WaitingControlVisible(ControlItem, visible);
            }
        }
        /// <summary>
        /// Undoes what StartLoadRecord set up: cursor, find button and wait message.
        /// </summary>
        private void EnableReport(object o, EventArgs e)
        {
            Cursor = Cursors.Default;
            btnFind.Enabled = true;
            WaitingControlVisible(rptView, false);
        }

        /// <summary>
        /// Restores the cursor and the find button once the load pipeline ends.
        /// </summary>
        protected override void FinishLoadRecord()
        {
            Cursor = Cursors.Default;
            btnFind.Enabled = true;
        }

        /// <summary>
        /// The navigation handlers move DataManager's position, by one step or to an end.
        /// </summary>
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
        /// <summary>
        /// The filter command only shows or hides the criteria bar.
        /// </summary>
        public override void StartFilterRecord()
        {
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

        /// <summary>
        /// Clears the previous result and then starts the same load path that the find command
        /// uses.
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
        /// Keys come from the items set in InitializeComponent: 1002 prints, 1004 saves as Excel
        /// and 1005 saves as PDF. 1006 to 1008 do nothing.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
            SaveFileDialog sf = new SaveFileDialog();

            try
            {
                switch (_item.Key)
                {
                    case "1006":
                    case "1007":
                    case "1008":
                        break;
                    case "1002":
                        rptView.PrintDialog();
                        break;
                    case "1004":
                        sf.Filter = "Excel File |*.xls";
                        sf.ShowDialog();
                        // An empty FileName after the dialog means the user cancelled, so nothing
                        // is saved.
                        if (sf.FileName != "")
                            Global.SaveReport(this.rptView.LocalReport, sf.FileName, ReportType.Excel);
                        break;
                    case "1005":
                        sf.Filter = "PDF File |*.pdf";
                        sf.ShowDialog();
                        if (sf.FileName != "")
                            Global.SaveReport(this.rptView.LocalReport, sf.FileName, ReportType.Pdf);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes one comma-separated line per row: IdentityNumber as hex padded to at least two
        /// digits, CreatedDate as ddMMyyHHmmss, CardNumber, and Direction minus one. For example
        /// IdentityNumber 10 becomes "0A" and Direction 1 becomes 0. A null table writes no file.
        /// </summary>
        private void SaveTxtFile(String filename, DataTable _dt)
        {
            FileStream fs = null;
            StreamWriter streamWriter = null;
            try
            {
                if (_dt != null)
                {


                    fs = System.IO.File.Open(filename, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                    streamWriter = new StreamWriter(fs);

                    string lineStr;
                    string strHex;
                    foreach (DataRow row in _dt.Rows)
                    {
                        strHex = String.Format("{0:X}", Convert.ToInt32(row["IdentityNumber"])).PadLeft(2, '0');
                        lineStr = strHex + "," + Convert.ToDateTime(row["CreatedDate"].ToString()).ToString("ddMMyyHHmmss") + "," + row["CardNumber"].ToString() + "," + (Convert.ToInt16(row["Direction"]) - 1).ToString();
                        streamWriter.WriteLine(lineStr);
                    }

                    streamWriter.Flush();
                    streamWriter.Close();
                }
            }
            catch (Exception ex)
            {
                // On failure the writer is flushed and closed if it was opened, and then the
                // message is shown.
                if (streamWriter != null)
                {
                    streamWriter.Flush();
                    streamWriter.Close();
                }
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After a render that did not fail, the viewer switches to print layout at page-width
        /// zoom; a failed render leaves the view unchanged.
        /// </summary>
        private void rptView_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            if (e.Exception != null) return;

            rptView.Refresh();
            rptView.SetDisplayMode(DisplayMode.PrintLayout);
            rptView.ZoomPercent = 100;
            rptView.ZoomMode = ZoomMode.PageWidth;

        }


    }
}
