/*
 * Shows a report of early-leaving access transactions. The user picks a date range, work start and
 * end times, and optional company, group and department filters, and the result renders in a local
 * RDLC viewer that can print, export to Excel or PDF, or write a plain-text file. The constructor
 * points three web-service proxies at Settings.URL and gives them security headers. Initialize
 * fetches the lookup lists, and FinishInitialize turns them into cascading combo boxes and default
 * times. The Find button runs StartLoadRecord, which captures the filters into fields that
 * LoadRecord sends to the report service. LoadRecord does its UI work through Invoke, so it is
 * written to run off the UI thread.
 */
using ApplicationManager.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GarriLio.Framework;
using GarriLio.DXUI;
using Microsoft.Reporting.WinForms;
using ApplicationManager.Attribute;
using ApplicationManager.Controls.UIControl;
using ApplicationManager.Controls;
using srvcReportManagement;
using System.Xml.Schema;

namespace CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListOfMounEarlyGoing
{
    [PluginAttribute("E69AF42E-F223-424c-9381-BA22FF59AB9D", "Erken Çıkanlar Listesi", "Erken Çıkanlar Listesi", true, 0)]
    public class RptAccessTransationListOfMounEarlyGoing : DXContainerControl
    {
        #region Global Değişkenler
        GarriLio.DXUI.DXExplorerPanel dxExplorerPanel1;
        ApplicationManager.Controls.UIControl.MrPanel panel1;
        ContextMenuStrip contextMenuStrip1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripMenuItem cntmnuDelete;
        private System.Windows.Forms.ToolStripMenuItem cntmnuOpen;
        private Microsoft.Reporting.WinForms.ReportViewer rptView;
        GarriLio.DXUI.DXExplorerBar dxFindBar;
        private ImageList ımageList1;
        private ApplicationManager.Controls.UIControl.MrButton btnFind;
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
        private DateTimePicker dtJobOutTime;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel2;
        private DateTimePicker dtJobTime;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel1;
        private GarriLio.DXUI.DXExplorerBar dxExplorerBar1;
        /// <summary>
        /// Holds the full result table of the last LoadRecord. btnFind_Click clears it, and the
        /// text export reads it.
        /// </summary>
        DataSet _ds;
        /// <summary>
        /// The constructor sets the URL and security header of each service proxy before any call
        /// is made.
        /// </summary>
        private srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        private srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();




        private srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        private srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();
        private srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        private srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();
        DataSet _dsCompanies;
        DataSet _dsGroups;
        DataSet _dsDeparments;
        string _PermissionNumbers;
        string _NameLastName;
        string _CustomerCode;
        string _CompanyName;
        string _DepartmentName;
        string _GroupName;
        /// <summary>
        /// Filter ids captured by StartLoadRecord for LoadRecord. An empty string means no
        /// selection.
        /// </summary>
        string _CompanyId;
        string _DeparmentId;
        string _GroupId;
        #endregion
        #region Constructors
        public RptAccessTransationListOfMounEarlyGoing()
        {
            InitializeComponent();

            try
            {
                // Builds the endpoint from the base URL plus the proxy's class name, so a base of
                // ".../" gives ".../ReportManagement.asmx".
                _srvcReportManagement.Url = Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";
                // The chained assignment gives the report and customer headers the same database
                // and user.
                _CUSSecurity.DataBase = _CSSecurityHeader.DataBase = Security.DataBaseName;
                _CUSSecurity.UserId = _CSSecurityHeader.UserId = Security.UserId;
                _srvcReportManagement.SecurityHeaderValue = _CSSecurityHeader;


                _srvcCustomerManagement.Url = Settings.URL + _srvcCustomerManagement.GetType().Name + ".asmx";
                _srvcCustomerManagement.SecurityHeaderValue = _CUSSecurity;

                _srvAccessManager.Url = Settings.URL + _srvAccessManager.GetType().Name + ".asmx";
                _ACSecurityHeader.DataBase = Security.DataBaseName;
                _ACSecurityHeader.UserId = Security.UserId;
                _srvAccessManager.SecurityHeaderValue = _ACSecurityHeader;
                // Criteria stay disabled until FinishInitialize has filled the combo boxes and
                // enables them.
                dxFindBar.Enabled = false;
                dxFindBar.Image = null;

                rptView.ForeColor = Color.Black;

            }
            catch
            {
            }
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Designer layout: a left explorer panel holds an action bar and a criteria bar, and the
        /// right panel holds the docked report viewer. It wires the Find click, action selection
        /// and render-complete events. The embedded report set here is replaced in StartLoadRecord.
        /// Each action item's Key ("1004", "1005", "1002") is what UpdateLanguage and
        /// dxExplorerBar1_SelectedChange rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptAccessTransationListOfMounEarlyGoing));
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem1 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle1 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle1 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle2 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem2 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle2 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem3 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle3 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle4 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle5 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle3 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle4 = new GarriLio.Framework.StateStyle();
            this.dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxExplorerBar1 = new GarriLio.DXUI.DXExplorerBar();
            this.dxFindBar = new GarriLio.DXUI.DXExplorerBar();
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
            this.dxExplorerPanel1.SuspendLayout();
            this.dxFindBar.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dxExplorerPanel1
            // 
            this.dxExplorerPanel1.AutoSort = true;
            this.dxExplorerPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dxExplorerPanel1.Controls.Add(this.dxExplorerBar1);
            this.dxExplorerPanel1.Controls.Add(this.dxFindBar);
            this.dxExplorerPanel1.Image = null;
            this.dxExplorerPanel1.Location = new System.Drawing.Point(3, 19);
            this.dxExplorerPanel1.Name = "dxExplorerPanel1";
            this.dxExplorerPanel1.Size = new System.Drawing.Size(238, 628);
            this.dxExplorerPanel1.TabIndex = 0;
            // 
            // dxExplorerBar1
            // 
            this.dxExplorerBar1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.dxExplorerBar1.ForeColor = System.Drawing.Color.White;
            this.dxExplorerBar1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBar1.Image")));
            dxExplorerBarItem1.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem1.Bounds = new System.Drawing.Rectangle(15, 35, 188, 17);
            dxExplorerBarItem1.Description = null;
            dxExplorerBarItem1.Enabled = true;
            dxExplorerBarItem1.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem1.Image")));
            dxExplorerBarItem1.Key = "1004";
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
            dxExplorerBarItem1.Style = dxExplorerBarStyle1;
            dxExplorerBarItem1.Tag = null;
            dxExplorerBarItem1.Text = "Excel Olarak Kaydet";
            dxExplorerBarItem2.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem2.Bounds = new System.Drawing.Rectangle(15, 57, 188, 17);
            dxExplorerBarItem2.Description = null;
            dxExplorerBarItem2.Enabled = true;
            dxExplorerBarItem2.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem2.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem2.Image")));
            dxExplorerBarItem2.Key = "1005";
            dxExplorerBarStyle2.HoverStyle = stateStyle1;
            dxExplorerBarStyle2.NormalStyle = stateStyle2;
            dxExplorerBarItem2.Style = dxExplorerBarStyle2;
            dxExplorerBarItem2.Tag = null;
            dxExplorerBarItem2.Text = "Pdf Olarak Kaydet";
            dxExplorerBarItem3.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem3.Bounds = new System.Drawing.Rectangle(15, 79, 188, 17);
            dxExplorerBarItem3.Description = null;
            dxExplorerBarItem3.Enabled = true;
            dxExplorerBarItem3.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem3.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem3.Image")));
            dxExplorerBarItem3.Key = "1002";
            dxExplorerBarStyle3.HoverStyle = stateStyle1;
            dxExplorerBarStyle3.NormalStyle = stateStyle2;
            dxExplorerBarItem3.Style = dxExplorerBarStyle3;
            dxExplorerBarItem3.Tag = null;
            dxExplorerBarItem3.Text = "Yazdır";
            this.dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            dxExplorerBarItem1,
            dxExplorerBarItem2,
            dxExplorerBarItem3});
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 20);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Custom;
            this.dxExplorerBar1.Size = new System.Drawing.Size(218, 109);
            dxExplorerBarStyle4.HoverStyle = stateStyle1;
            dxExplorerBarStyle4.NormalStyle = stateStyle2;
            this.dxExplorerBar1.Style = dxExplorerBarStyle4;
            this.dxExplorerBar1.TabIndex = 10;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new GarriLio.DXUI.DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            // 
            // dxFindBar
            // 
            this.dxFindBar.Anchor = System.Windows.Forms.AnchorStyles.None;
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
            this.dxFindBar.Controls.Add(this.dtEndTime);
            this.dxFindBar.Controls.Add(this.label2);
            this.dxFindBar.Controls.Add(this.dtStartTime);
            this.dxFindBar.Controls.Add(this.label1);
            this.dxFindBar.Controls.Add(this.btnFind);
            this.dxFindBar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dxFindBar.ForeColor = System.Drawing.Color.Black;
            this.dxFindBar.Image = ((System.Drawing.Image)(resources.GetObject("dxFindBar.Image")));
            this.dxFindBar.Location = new System.Drawing.Point(10, 139);
            this.dxFindBar.Name = "dxFindBar";
            this.dxFindBar.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Custom;
            this.dxFindBar.Size = new System.Drawing.Size(218, 368);
            stateStyle3.BackColor = System.Drawing.Color.Honeydew;
            stateStyle3.BorderColor = System.Drawing.Color.Gray;
            stateStyle3.FadeColor = System.Drawing.Color.DarkGray;
            stateStyle3.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle3.ForeColor = System.Drawing.Color.Blue;
            dxExplorerBarStyle5.HoverStyle = stateStyle3;
            stateStyle4.BackColor = System.Drawing.Color.Transparent;
            stateStyle4.BorderColor = System.Drawing.Color.Transparent;
            stateStyle4.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle4.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle4.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle5.NormalStyle = stateStyle4;
            this.dxFindBar.Style = dxExplorerBarStyle5;
            this.dxFindBar.TabIndex = 7;
            this.dxFindBar.Text = "Kriterler";
            // 
            // dtJobOutTime
            // 
            this.dtJobOutTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtJobOutTime.CustomFormat = "HH:mm:ss";
            this.dtJobOutTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtJobOutTime.Location = new System.Drawing.Point(16, 176);
            this.dtJobOutTime.Name = "dtJobOutTime";
            this.dtJobOutTime.ShowUpDown = true;
            this.dtJobOutTime.Size = new System.Drawing.Size(195, 22);
            this.dtJobOutTime.TabIndex = 157;
            // 
            // mrLabel2
            // 
            this.mrLabel2.AutoSize = true;
            this.mrLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel2.Location = new System.Drawing.Point(16, 160);
            this.mrLabel2.Name = "mrLabel2";
            this.mrLabel2.Size = new System.Drawing.Size(99, 13);
            this.mrLabel2.TabIndex = 156;
            this.mrLabel2.Text = "Mesai Bitiş Saati";
            // 
            // dtJobTime
            // 
            this.dtJobTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtJobTime.CustomFormat = "HH:mm:ss";
            this.dtJobTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtJobTime.Location = new System.Drawing.Point(16, 137);
            this.dtJobTime.Name = "dtJobTime";
            this.dtJobTime.ShowUpDown = true;
            this.dtJobTime.Size = new System.Drawing.Size(195, 22);
            this.dtJobTime.TabIndex = 155;
            // 
            // mrLabel1
            // 
            this.mrLabel1.AutoSize = true;
            this.mrLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel1.Location = new System.Drawing.Point(16, 121);
            this.mrLabel1.Name = "mrLabel1";
            this.mrLabel1.Size = new System.Drawing.Size(128, 13);
            this.mrLabel1.TabIndex = 154;
            this.mrLabel1.Text = "Mesai Başlangıç Saati";
            // 
            // cboDepartmentId
            // 
            this.cboDepartmentId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDepartmentId.FormattingEnabled = true;
            this.cboDepartmentId.Location = new System.Drawing.Point(16, 304);
            this.cboDepartmentId.Name = "cboDepartmentId";
            this.cboDepartmentId.Size = new System.Drawing.Size(195, 22);
            this.cboDepartmentId.TabIndex = 149;
            // 
            // cboGroupId
            // 
            this.cboGroupId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboGroupId.FormattingEnabled = true;
            this.cboGroupId.Location = new System.Drawing.Point(16, 261);
            this.cboGroupId.Name = "cboGroupId";
            this.cboGroupId.Size = new System.Drawing.Size(195, 22);
            this.cboGroupId.TabIndex = 148;
            // 
            // cboCompanyId
            // 
            this.cboCompanyId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCompanyId.FormattingEnabled = true;
            this.cboCompanyId.Location = new System.Drawing.Point(16, 220);
            this.cboCompanyId.Name = "cboCompanyId";
            this.cboCompanyId.Size = new System.Drawing.Size(195, 22);
            this.cboCompanyId.TabIndex = 147;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label37.Location = new System.Drawing.Point(16, 287);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(49, 13);
            this.label37.TabIndex = 145;
            this.label37.Text = "Bölümü";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label36.Location = new System.Drawing.Point(16, 245);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(92, 13);
            this.label36.TabIndex = 143;
            this.label36.Text = "Departman Adı";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label35.Location = new System.Drawing.Point(16, 203);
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
            this.dtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEndTime.Location = new System.Drawing.Point(16, 92);
            this.dtEndTime.Name = "dtEndTime";
            this.dtEndTime.Size = new System.Drawing.Size(195, 22);
            this.dtEndTime.TabIndex = 24;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 75);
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
            this.dtStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStartTime.Location = new System.Drawing.Point(16, 47);
            this.dtStartTime.Name = "dtStartTime";
            this.dtStartTime.Size = new System.Drawing.Size(195, 22);
            this.dtStartTime.TabIndex = 22;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 30);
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
            this.btnFind.Location = new System.Drawing.Point(133, 330);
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
            // RptAccessTransationListOfMounEarlyGoing
            // 
            this.CaptionImage = ((System.Drawing.Image)(resources.GetObject("$this.CaptionImage")));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dxExplorerPanel1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Öğrenci Listesi";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "RptAccessTransationListOfMounEarlyGoing";
            this.Panel = this.panel1;
            this.Size = new System.Drawing.Size(865, 780);
            this.dxExplorerPanel1.ResumeLayout(false);
            this.dxFindBar.ResumeLayout(false);
            this.dxFindBar.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion


        #region Update Language

        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            foreach (DXExplorerBarItem m_item in dxExplorerBar1.Items)
            {
                // Looks up each action caption by the item's Key, so the keys must stay in step
                // with the cases in dxExplorerBar1_SelectedChange.
                m_item.Text = base.GetControlText(Language, "DxExplorerBar", "ItemMessage", m_item.Key, Security.Language);
            }
        }

        #endregion

        #region Initialize
        public override void StartInitialize()
        {
            // Shows the toolbar find button, which StartFilterRecord turns into a criteria-bar
            // toggle, and hides the new button. Both are applied before the base start runs.
            base.Toolbarsettings.FindButton = true;
            base.Toolbarsettings.NewButton = false;
            Toolbarsettings.SetToolBarSetting();
            base.StartInitialize();
        }
        public override void Initialize()
        {
            try
            {
                // Joining the current thread with a timeout just blocks it for about 100 ms before
                // the service calls.
                System.Threading.Thread.CurrentThread.Join(100);
                _dsCompanies = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);
                _dsGroups = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);
                _dsDeparments = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);
                base.Initialize();
            }
            catch (Exception ex)
            {

                // On any service failure the message is shown and the current thread is ended, so
                // base.Initialize is not reached.
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();

            }
        }
        protected override void FinishInitialize()
        {

            try
            {
                // A blank row at index 0 acts as the "<...>" placeholder. Its key column is
                // DBNull, which StartLoadRecord turns into an empty filter id.
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + base.GetControlText(Language, "Combobox", "ItemMessage", "1000", Security.Language) + ">";

                _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
                _dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + base.GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                _dsGroups.Tables[0].TableName = "Groups";

                // A DataTable can belong to only one DataSet, so departments and companies are
                // copied before being added to _dsGroups. The companies copy is taken after its
                // placeholder was inserted, so it keeps that row.
                DataTable _dt = _dsDeparments.Tables[0].Copy();
                _dt.TableName = "Deparments";
                _dt.Rows.InsertAt(_dt.NewRow(), 0);
                _dt.Rows[0]["DepartmentName"] = "<" + base.GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";
                _dsGroups.Tables.Add(_dt);

                _dt = _dsCompanies.Tables[0].Copy();
                _dt.TableName = "Companys";
                _dsGroups.Tables.Add(_dt);

                // The relations added below also create key constraints. Turning enforcement off
                // stops existing rows that do not satisfy them from throwing during setup.
                _dsGroups.EnforceConstraints = false;
                // Companys.CompanyId is the parent of Groups.CustomerCompanyId. Binding through
                // this relation name limits the group list to the selected company.
                _dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY", _dsGroups.Tables["Companys"].Columns["CompanyId"], _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);
                BindingSource bsCompanies = new BindingSource(_dsGroups, "Companys");

                _dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT", _dsGroups.Tables["Groups"].Columns["CustomerGroupId"], _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);
                // Chained binding sources give the cascade company → groups of that company →
                // departments of that group. Changing an upper combo refilters the lower ones.
                BindingSource bsGroups = new BindingSource(bsCompanies, "GroupsRTCOMPNY");
                BindingSource bsDeparments = new BindingSource(bsGroups, "GroupsRT");
                cboCompanyId.DisplayMember = "CompanyName";
                cboCompanyId.ValueMember = "CompanyId";

                cboCompanyId.DataSource = bsCompanies;

                cboGroupId.DisplayMember = "GroupName";
                cboGroupId.ValueMember = "CustomerGroupId";
                cboGroupId.DataSource = bsGroups;

                cboDepartmentId.DisplayMember = "DepartmentName";
                cboDepartmentId.ValueMember = "CustomerDepartmentId";
                cboDepartmentId.DataSource = bsDeparments;
                // Setting Text looks for an item with the same placeholder string inserted above,
                // so the lower combos start on their "<...>" entry where it is in the filtered
                // list.
                cboGroupId.Text = "<" + base.GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                cboDepartmentId.Text = "<" + base.GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";
                
            }
            catch
            {
            }
            // This runs even if binding failed. The defaults cover today from 00:00:00 to
            // 23:59:59, e.g. a run at 14:20 gives that day's full span.
            dtStartTime.Value = DateTime.Now.Date;
            dtEndTime.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // Only the time of day of these two pickers is used later, so the defaults mean
            // 08:30:00 and 18:00:00.
            dtJobTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 8, 30, 0, 0);
            dtJobOutTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 18, 0, 0, 0);
            dxFindBar.Enabled = true;
        }
        #endregion
        #region Record Management
        public override void OpenRecord()
        {
            base.OpenRecord();
        }
        /// <summary>
        /// Opening, creating and deleting records do nothing on this screen beyond the base calls
        /// some of these overrides make.
        /// </summary>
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

        #region Load Record
        public override void LoadRecord()
        {
            try
            {
                // The data source name must match the dataset name inside the RDLC, and the result
                // table is renamed to the same string below.
                rptView.LocalReport.DataSources.Clear();
                rptView.LocalReport.DataSources.Add(new ReportDataSource("CUSTOMER_TRANSACTION_EARYL_LATE_LETS"));
                // The end date is rebuilt as its date plus 23:59:59 whatever the picker's time,
                // e.g. an end value of 15:00 on some day becomes 23:59:59 that day. Work times go
                // as TimeOfDay, e.g. 08:30:00, and the ids go as "" when no filter is set.
                _ds=  _srvcReportManagement.GET_CUSTOMER_TRANSACTION_LETS(dtStartTime.Value.Date, dtEndTime.Value.Date.Add(new TimeSpan(23, 59, 59)),dtJobTime.Value.TimeOfDay,dtJobOutTime.Value.TimeOfDay, _CompanyId , _GroupId , _DeparmentId);
                _ds.Tables[0].TableName = "CUSTOMER_TRANSACTION_EARYL_LATE_LETS";
                // The view keeps only rows with IsEarly=1 and IsComming=1, and the report binds to
                // that view. _ds.Tables[0] still holds every row, and the text export writes
                // those.
                _ds.Tables[0].DefaultView.RowFilter = "IsEarly=1  and IsComming=1";
                rptView.LocalReport.DataSources[0].Value = null;

                rptView.LocalReport.DataSources[0].Value = _ds.Tables[0].DefaultView;
                // Report parameters and refresh must run on the control's thread, so they are
                // marshalled with Invoke.
                rptView.Invoke(new System.EventHandler(RefreshReport));
            }
            catch (Exception ex)
            {

                // Restores the cursor, the Find button and the viewer's waiting message on the UI
                // thread before reporting the error and ending the thread.
                Invoke(new System.EventHandler(EnableReport));
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }

        }

        /// <summary>
        /// Fills every parameter the loaded report declares. "argCaption" gets the module name. Any
        /// other parameter gets a localized text found by assembly module name, embedded report
        /// name and parameter name, so every other parameter is treated as a label. Values are set
        /// before RefreshReport so the render uses them.
        /// </summary>
        void RefreshReport(object sender, EventArgs e)
        {
            ReportParameterInfoCollection _rpcolls = rptView.LocalReport.GetParameters();
            List<ReportParameter> _reports = new List<ReportParameter>();
            ReportParameter _reportvalues;
            foreach (ReportParameterInfo _rpcoll in _rpcolls)
            {
                _reportvalues = null;
                if (_rpcoll.Name == "argCaption")
                {
                    _reportvalues = new ReportParameter(_rpcoll.Name, ModuleInfo.ModuleName);
                }
                else
                {
                    _reportvalues = new ReportParameter(_rpcoll.Name, base.GetControlText(Language, GetType().Assembly.ManifestModule.Name, rptView.LocalReport.ReportEmbeddedResource, _rpcoll.Name, Security.Language));
                }
                _reports.Add(_reportvalues);
            }
            rptView.LocalReport.SetParameters(_reports);
            rptView.RefreshReport();
        }
        public override void StartLoadRecord()
        {
             // Switches to the Moun report before loading. RefreshReport also uses this name as
             // the lookup category for parameter texts.
             rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListOfMounEarlyGoing.AccessTransationListOfMounEarlyGoing.rdlc";

            // A missing selection gives "". The placeholder rows give DBNull, whose ToString is
            // also "".
            _CompanyId = (cboCompanyId.SelectedValue == null ? "" : cboCompanyId.SelectedValue.ToString());
            _DeparmentId = (cboDepartmentId.SelectedValue == null ? "" : cboDepartmentId.SelectedValue.ToString());
            _GroupId = (cboGroupId.SelectedValue == null ? "" : cboGroupId.SelectedValue.ToString());

            // Compares full values including time. The default end of 23:59:59 lets a same-day
            // range pass, while a start after the end shows the warning and loads nothing.
            if (dtStartTime.Value > dtEndTime.Value)
            {

                MessageBox.Show("Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz!", "UYARI");
                return;
            }

            // The busy state set here is undone by FinishLoadRecord (cursor and button) or by
            // EnableReport on failure.
            Cursor = Cursors.WaitCursor;
            WaitingControlVisible(rptView, true);
            btnFind.Enabled = false;
            base.StartLoadRecord();

        }
        protected override void FinishLoadRecord()
        {
            Cursor = Cursors.Default;
            btnFind.Enabled = true;
        }
        /// <summary>
        /// Searches the viewer's control tree depth-first for the control whose runtime type name
        /// is the viewer's WaitMessage, then shows or hides it. The return leaves only the current
        /// recursion level, so callers higher up keep scanning their remaining children.
        /// </summary>
        private void WaitingControlVisible(Control mControl, bool visible)
        {
            foreach (Control m in mControl.Controls)
            {
                if (m.GetType().ToString() == "Microsoft.Reporting.WinForms.WaitMessage")
                {
                    m.Visible = visible;

                    if (visible)
                    {
                        m.Cursor = Cursors.WaitCursor;
                        m.BringToFront();
                    }
                    else
                    {
                        m.Cursor = Cursors.Default;
                        m.SendToBack();
                    }
                    return;
                }
                WaitingControlVisible(m, visible);
            }
        }
        private void EnableReport(object o, EventArgs e)
        {

            Cursor = Cursors.Default;
            btnFind.Enabled = true;
            WaitingControlVisible(rptView, false);
        }
        #endregion

        #region Pointer Managament
        /// <summary>
        /// Moves the base DataManager position. StartLastRecord sets it to Count, e.g. 10 for ten
        /// rows, which is one past the last index 9.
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

        #endregion

        #region Filter Management
        public override void StartFilterRecord()
        {

            // The toolbar find button shows or hides the criteria bar rather than running a
            // search.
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

        #region Extra Functions

        private void btnFind_Click(object sender, EventArgs e)
        {
            // Drops the previous result before a new load. If the date check then fails, _ds stays
            // null.
            _ds = null;
            StartLoadRecord();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
           
        }


        /// <summary>
        /// Handles the action bar: "1002" prints, "1004" and "1005" export the rendered report
        /// through Global.SaveReport, and "1006" writes the text file from _ds. "1007" and "1008"
        /// do nothing, and any other key falls through. Any exception raised here is shown in a
        /// message box.
        /// </summary>
        void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
           SaveFileDialog  sfd = new SaveFileDialog();
            try
            {
                switch (_item.Key)
                {
                    case "1007"://Bilgi
                    case "1008"://UserInfo
                        break;
                    case "1002":
                        rptView.PrintDialog();
                        break;
                    case "1004"://Excell
                        sfd.Filter = "Excel File |*.xls";
                        sfd.ShowDialog();
                        // FileName stays empty when the dialog is cancelled, so nothing is saved.
                        if (sfd.FileName != "")
                        {
                            Global.SaveReport(rptView.LocalReport, sfd.FileName, ReportType.Excel);

                        }

                        break;
                    case "1005"://pdf
                        sfd.Filter = "PDF File |*.pdf";
                        sfd.ShowDialog();
                        if (sfd.FileName != "")
                        {
                            Global.SaveReport(rptView.LocalReport, sfd.FileName, ReportType.Pdf);

                        }
                        break;
                    case "1006":
                        sfd.Filter = "Txt File |*.txt";
                        sfd.ShowDialog();
                        if (sfd.FileName != "")
                        {
                            SaveTxtFile(sfd.FileName, _ds.Tables[0]);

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
        /// Writes one comma-separated line per row of the whole result table, not the filtered
        /// view. A null table writes nothing and creates no file. FileMode.Create replaces an
        /// existing file.
        /// </summary>
        private void SaveTxtFile(string filename,DataTable _dt)
        {
          

            
            FileStream fs = null;
            StreamWriter sw=null;
            try
            {
                if (_dt != null)
                {
                   fs= File.Open(filename,FileMode.Create,FileAccess.ReadWrite,FileShare.ReadWrite);
                    sw = new StreamWriter(fs);

                    foreach (DataRow item in _dt.Rows)
                    {
                       // IdentityNumber is written as uppercase hex padded to at least two
                       // characters, e.g. 10 → "0A" and 300 → "12C". CreatedDate is written as
                       // ddMMyyHHmmss, then the card number, then Direction minus one, e.g. 1 →
                       // "0" and 2 → "1".
                       string line=string.Format("{0:X}",Convert.ToInt32(item["IdentityNumber"])).PadLeft(2,'0')+","+Convert.ToDateTime(item["CreatedDate"].ToString()).ToString("ddMMyyHHmmss")+","+item["CardNumber"].ToString()+","+(Convert.ToInt16(item["Direction"])-1).ToString();
                       sw.WriteLine(line);
                    }
                    sw.Flush();
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                // Closes the writer if it was created before the failure, then reports the error.
                if (sw != null)
                {
                    sw.Flush();
                    sw.Close();
                }

                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);


            }
        }

        private void rptView_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // After a failed render the view is left as it is. A successful render switches it to
            // print layout fitted to page width.
            if (e.Exception != null) return;
            rptView.Refresh();
            rptView.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            rptView.ZoomPercent = 100;
            rptView.ZoomMode = ZoomMode.PageWidth;
        }
        #endregion

    }
}
