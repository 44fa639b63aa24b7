/*
 * Shows a bonus report for a chosen date range in a ReportViewer, filtered by company, group,
 * department, staff number, name and deleted state. The constructor points the web service proxies
 * at addresses built from Settings.URL and gives each one the current database name and user id.
 * Initialize fetches lookup data, and FinishInitialize turns it into three chained combo boxes.
 * StartLoadRecord copies the criteria from the controls into fields and checks the dates;
 * LoadRecord then reads those fields, fetches the rows, filters them and refreshes the viewer
 * through Invoke, and FinishLoadRecord restores the UI.
 */
#region Import

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Drawing;
using Microsoft.Reporting.WinForms;
using System.Windows.Forms;
using System.IO;
using GarriLio.DXUI;

using ApplicationManager.Controls;
using ApplicationManager.Controls.UIControl;
using ApplicationManager.Attribute;

#endregion
namespace CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.CustomerBonusReport.GeneralReport
{
    #region Descriptions

    /// <summary>
    /// Registers the control with the plugin host; the key and display texts are passed to
    /// PluginAttribute as they stand.
    /// </summary>
    [PluginAttribute("3F572070-644F-4e36-8AE1-F1318EE9D453", "Genel Bazda Prim Raporu", "Genel Bazda Prim Raporu", true, 0)]
    public class RptGeneralReport : DXContainerControl
    {
        #region Variables

        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel1;
        private MrPanel panel1;
        private ContextMenuStrip contextMenuStrip1;
        private System.ComponentModel.IContainer components;
        private ToolStripMenuItem cntmnuDelete;
        private ToolStripMenuItem cntmnuOpen;
        private Microsoft.Reporting.WinForms.ReportViewer rptView;
        private GarriLio.DXUI.DXExplorerBar dxFindBar;
        private ImageList ımageList1;
        private MrButton btnFind;
        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel2;

        /// <summary>
        /// Proxy whose Url and security header are set in the constructor.
        /// </summary>
        private srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        private srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();

        private srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        private srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();
        
        /// <summary>
        /// Proxy that supplies the company, group, department and task lookups read in Initialize.
        /// </summary>
        private srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        private srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();

        /// <summary>
        /// Proxy that supplies the payroll list in Initialize and the bonus report rows in
        /// LoadRecord.
        /// </summary>
        private srvcPdksManagement.PdksManagement _srvPdksManagement = new srvcPdksManagement.PdksManagement();
        private srvcPdksManagement.SecurityHeader _PdksSecurityHeader = new srvcPdksManagement.SecurityHeader();
        
        /// <summary>
        /// Result of the last report query; its first table is renamed and row-filtered in
        /// LoadRecord, and btnFind_Click sets it back to null before each new search.
        /// </summary>
        private DataSet _ds;

        /// <summary>
        /// Lookup datasets filled by Initialize; after FinishInitialize, _dsGroups also holds
        /// copies of the department and company tables, and the combo boxes bind to it.
        /// </summary>
        private DataSet _dsCompanies = null;
        private DataSet _dsGroups = null;
        private DataSet _dsDeparments = null;
        private DataSet _dsTasks = null;
        private DataSet _dsPayRolls = null;

        private SortedList<string, TreeNode> _accessPoints = new SortedList<string, TreeNode>();

        private string _PermissionNumbers;
        
        /// <summary>
        /// Snapshot of the search criteria, written by StartLoadRecord and read by LoadRecord; an
        /// empty string means no filter on that column.
        /// </summary>
        private string _NameLastName;
        private string _CustomerCode;
        private string _CompanyName;
        private string _DepartmentName;
        private string _GroupName;
        private string _CompanyId;
        private string _DeparmentId;
        private string _GroupId;
        private String _TaskId;
        private DateTimePicker dtEndTime;
        private MrLabel label2;
        private DateTimePicker dtStartTime;
        private MrLabel label1;
        private MrLabel label37;
        private MrLabel label36;
        private MrLabel label35;
        private MrCombobox cboDepartmentId;
        private MrCombobox cboGroupId;
        private MrCombobox cboCompanyId;
        private MrTextBox txtFNameLastName;
        private MrLabel label34;
        private MrTextBox txtFCustomerCode;
        private MrLabel label33;
        private DXExplorerBar dxExplorerBar1;
        /// <summary>
        /// True when the "Silinen Personel" radio button is checked; LoadRecord writes it into the
        /// filter as Deleted=1, or Deleted=0 when false.
        /// </summary>
        private bool IsDeleted = false;
        private MrRadioButton mrDeletedPersonal;
        private MrRadioButton mrCurrentPersonal;
        private int m_FilterType = 0;

        #endregion

        #region Form Designer generated code
        /// <summary>
        /// Lays out three areas: a left criteria bar, hidden here and shown by the constructor, a
        /// centre panel whose viewer renders the embedded rdlc, and a right action bar whose item
        /// keys 1004, 1005 and 1002 drive dxExplorerBar1_SelectedChange and UpdateLanguage.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptGeneralReport));
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle1 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle5 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle6 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem7 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle2 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle7 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle8 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem8 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle3 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem9 = new GarriLio.DXUI.DXExplorerBarItem();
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
            this.dxFindBar.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Color;
            this.dxFindBar.Size = new System.Drawing.Size(218, 399);
            stateStyle5.BackColor = System.Drawing.Color.Honeydew;
            stateStyle5.BorderColor = System.Drawing.Color.Gray;
            stateStyle5.FadeColor = System.Drawing.Color.DarkGray;
            stateStyle5.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle5.ForeColor = System.Drawing.Color.Blue;
            dxExplorerBarStyle1.HoverStyle = stateStyle5;
            stateStyle6.BackColor = System.Drawing.Color.Transparent;
            stateStyle6.BorderColor = System.Drawing.Color.Transparent;
            stateStyle6.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle6.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle6.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle1.NormalStyle = stateStyle6;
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
            this.txtFNameLastName.Location = new System.Drawing.Point(19, 216);
            this.txtFNameLastName.Name = "txtFNameLastName";
            this.txtFNameLastName.Size = new System.Drawing.Size(194, 21);
            this.txtFNameLastName.TabIndex = 163;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label34.Location = new System.Drawing.Point(16, 198);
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
            this.txtFCustomerCode.Location = new System.Drawing.Point(19, 177);
            this.txtFCustomerCode.Name = "txtFCustomerCode";
            this.txtFCustomerCode.Size = new System.Drawing.Size(194, 21);
            this.txtFCustomerCode.TabIndex = 161;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label33.Location = new System.Drawing.Point(16, 159);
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
            this.cboDepartmentId.Location = new System.Drawing.Point(21, 337);
            this.cboDepartmentId.Name = "cboDepartmentId";
            this.cboDepartmentId.Size = new System.Drawing.Size(194, 22);
            this.cboDepartmentId.TabIndex = 149;
            // 
            // cboGroupId
            // 
            this.cboGroupId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboGroupId.FormattingEnabled = true;
            this.cboGroupId.Location = new System.Drawing.Point(20, 294);
            this.cboGroupId.Name = "cboGroupId";
            this.cboGroupId.Size = new System.Drawing.Size(194, 22);
            this.cboGroupId.TabIndex = 148;
            // 
            // cboCompanyId
            // 
            this.cboCompanyId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCompanyId.FormattingEnabled = true;
            this.cboCompanyId.Location = new System.Drawing.Point(20, 255);
            this.cboCompanyId.Name = "cboCompanyId";
            this.cboCompanyId.Size = new System.Drawing.Size(194, 22);
            this.cboCompanyId.TabIndex = 147;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label37.Location = new System.Drawing.Point(18, 320);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(49, 13);
            this.label37.TabIndex = 145;
            this.label37.Text = "Bölümü";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label36.Location = new System.Drawing.Point(17, 278);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(92, 13);
            this.label36.TabIndex = 143;
            this.label36.Text = "Departman Adı";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label35.Location = new System.Drawing.Point(16, 238);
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
            this.btnFind.Location = new System.Drawing.Point(133, 366);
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
            this.rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.CustomerBonusReport.Gen" +
    "eralReport.GeneralReportList.rdlc";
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
            dxExplorerBarItem7.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem7.Bounds = new System.Drawing.Rectangle(15, 35, 157, 17);
            dxExplorerBarItem7.Description = null;
            dxExplorerBarItem7.Enabled = true;
            dxExplorerBarItem7.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem7.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem1.Image")));
            dxExplorerBarItem7.Key = "1004";
            stateStyle7.BackColor = System.Drawing.Color.Honeydew;
            stateStyle7.BorderColor = System.Drawing.Color.Gray;
            stateStyle7.FadeColor = System.Drawing.Color.DarkGray;
            stateStyle7.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle7.ForeColor = System.Drawing.Color.Blue;
            dxExplorerBarStyle2.HoverStyle = stateStyle7;
            stateStyle8.BackColor = System.Drawing.Color.Transparent;
            stateStyle8.BorderColor = System.Drawing.Color.Transparent;
            stateStyle8.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle8.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle8.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle2.NormalStyle = stateStyle8;
            dxExplorerBarItem7.Style = dxExplorerBarStyle2;
            dxExplorerBarItem7.Tag = null;
            dxExplorerBarItem7.Text = "Excel Olarak Kaydet";
            dxExplorerBarItem8.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem8.Bounds = new System.Drawing.Rectangle(15, 57, 157, 17);
            dxExplorerBarItem8.Description = null;
            dxExplorerBarItem8.Enabled = true;
            dxExplorerBarItem8.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem8.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem2.Image")));
            dxExplorerBarItem8.Key = "1005";
            dxExplorerBarStyle3.HoverStyle = stateStyle7;
            dxExplorerBarStyle3.NormalStyle = stateStyle8;
            dxExplorerBarItem8.Style = dxExplorerBarStyle3;
            dxExplorerBarItem8.Tag = null;
            dxExplorerBarItem8.Text = "Pdf Olarak Kaydet";
            dxExplorerBarItem9.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem9.Bounds = new System.Drawing.Rectangle(15, 79, 157, 17);
            dxExplorerBarItem9.Description = null;
            dxExplorerBarItem9.Enabled = true;
            dxExplorerBarItem9.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem9.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem3.Image")));
            dxExplorerBarItem9.Key = "1002";
            dxExplorerBarStyle4.HoverStyle = stateStyle7;
            dxExplorerBarStyle4.NormalStyle = stateStyle8;
            dxExplorerBarItem9.Style = dxExplorerBarStyle4;
            dxExplorerBarItem9.Tag = null;
            dxExplorerBarItem9.Text = "Yazdır";
            this.dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            dxExplorerBarItem7,
            dxExplorerBarItem8,
            dxExplorerBarItem9});
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 130);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Color;
            this.dxExplorerBar1.Size = new System.Drawing.Size(187, 185);
            dxExplorerBarStyle5.HoverStyle = stateStyle7;
            dxExplorerBarStyle5.NormalStyle = stateStyle8;
            this.dxExplorerBar1.Style = dxExplorerBarStyle5;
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
            // $this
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


        #endregion

        #region Methods

        public RptGeneralReport()
        {
            InitializeComponent();

            try
            {
                // The address is the base URL followed by the proxy's type name and ".asmx", so a
                // base "B" gives "BReportManagement.asmx".
                _srvcReportManagement.Url = Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";
                // Chained assignment gives the report and customer headers the same database name
                // and user id.
                this._CUSSecurity.DataBase = this._CSSecurityHeader.DataBase = this.Security.DataBaseName;
                this._CUSSecurity.UserId = this._CSSecurityHeader.UserId = this.Security.UserId;
                _srvcReportManagement.SecurityHeaderValue = this._CSSecurityHeader;

                _srvcCustomerManagement.Url = this.Settings.URL + this._srvcCustomerManagement.GetType().Name + ".asmx";
                this._srvcCustomerManagement.SecurityHeaderValue = this._CUSSecurity;

                _srvAccessManager.Url = this.Settings.URL + this._srvAccessManager.GetType().Name + ".asmx";
                this._ACSecurityHeader.DataBase = this.Security.DataBaseName;
                this._ACSecurityHeader.UserId = this.Security.UserId;
                this._srvAccessManager.SecurityHeaderValue = this._ACSecurityHeader;
                
                // Only the security header is assigned for this proxy; no Url is set for it in
                // this constructor.
                this._PdksSecurityHeader.DataBase = this.Security.DataBaseName;
                this._PdksSecurityHeader.UserId = this.Security.UserId;
                _srvPdksManagement.SecurityHeaderValue = this._PdksSecurityHeader;

				// The criteria bar stays disabled until FinishInitialize has bound the combo
				// boxes, so a search cannot start before the lookups are loaded.
				dxFindBar.Enabled = false;
				dxFindBar.Image = null;
				// Only the start date is set to today; the end date keeps the picker's own initial
				// value.
				dtStartTime.Value = DateTime.Now.Date;
                dxFindBar.Visible = true;

                rptView.ForeColor = Color.Black;

            } // End of try
            catch
            {
            }
        } // End of RptGeneralReport

        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            // Relabels each action item by looking up its Key under "DxExplorerBar"/"ItemMessage",
            // so the keys 1004, 1005 and 1002 must have entries in the language resources.
            foreach (DXExplorerBarItem dxItem in dxExplorerBar1.Items)
            {
                dxItem.Text = base.GetControlText(base.Language, "DxExplorerBar", "ItemMessage", dxItem.Key, base.Security.Language);
            }
        } // End of UpdateLanguage

        public override void StartInitialize()
        {
            // Shows the toolbar's find button and hides its new button before the base class
            // continues initialization.
            this.Toolbarsettings.FindButton = true;
            this.Toolbarsettings.NewButton = false;
            this.Toolbarsettings.SetToolBarSetting();
            base.StartInitialize();
        } // End of StartInitialize

        public override void Initialize()
        {
            try
            {
                // A thread joining itself can only return by timeout, so this pauses the calling
                // thread for about 500 ms before the service calls.
                Thread.CurrentThread.Join(500);
                this._dsCompanies = this._srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);
                this._dsGroups = this._srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);
                this._dsDeparments = this._srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);
                this._dsTasks = this._srvcCustomerManagement.GET_CUSTOMER_PUBLIC_TASKS(null, null, null, null, 1);
                this._dsPayRolls = this._srvPdksManagement.GET_SP_GET_PDKS_PAYROOL();

                // Reached only when all five fetches succeed; any failure goes to the catch, which
                // reports the message and then aborts the current thread.
                base.Initialize();

            } // End of try

            catch (Exception ex)
            {
                base.ErrorMessage(ex.Message);
                Thread.CurrentThread.Abort();
            } // End of catch

        } // End of Initialize

        protected override void FinishInitialize()
        {
            try
            {

                #region StateComboControl Settings

                // Creates blank cells for rows of each DataTable.
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                // Inserts a placeholder row at index 0 whose name reads "<text>" from language key
                // 1000; its id columns stay DBNull, and StartLoadRecord turns that into "no
                // filter".
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1000", Security.Language) + ">";

                _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
                _dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                // Renamed so the relations and binding sources below can refer to the table by the
                // name "Groups".
                _dsGroups.Tables[0].TableName = "Groups";

                // Copies are used because a DataTable can belong to only one DataSet, and
                // Tables.Add throws for a table that is already in another one.
                DataTable dt = _dsDeparments.Tables[0].Copy();
                dt.TableName = "Deparments";
                dt.Rows.InsertAt(dt.NewRow(), 0);
                dt.Rows[0]["DepartmentName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";
                
                _dsGroups.Tables.Add(dt);

                //Tüm tabloları _dsGroups'a atalım...
                dt = _dsCompanies.Tables[0].Copy();
                dt.TableName = "Companys";
                _dsGroups.Tables.Add(dt);

                //Tüm ilişkileri kuralım
                _dsGroups.EnforceConstraints = false;

                // EnforceConstraints is switched off just before this, so the foreign keys that
                // these relations create are not enforced against rows with no matching parent,
                // such as the placeholder rows. This relation links Companys.CompanyId to
                // Groups.CustomerCompanyId.
                _dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY", _dsGroups.Tables["Companys"].Columns["CompanyId"], _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);

                BindingSource bindingSource1 = new BindingSource(_dsGroups, "Companys");

                // Links Groups.CustomerGroupId to Deparments.CustomerGroupId, which forms the
                // second level of the cascade.
                _dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT", _dsGroups.Tables["Groups"].Columns["CustomerGroupId"]
                                                                       , _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);

                // Binding through the relation names gives the cascade: with the company whose
                // CompanyId is 5 selected, the group list shows only groups whose
                // CustomerCompanyId is 5, and the department list shows only departments of the
                // current group.
                BindingSource IVbindingSource = new BindingSource(bindingSource1, "GroupsRTCOMPNY");
                BindingSource VbindingSource = new BindingSource(IVbindingSource, "GroupsRT");

                
                // These ValueMember columns are what SelectedValue returns in StartLoadRecord.
                cboCompanyId.DisplayMember = "CompanyName";
                cboCompanyId.ValueMember = "CompanyId";
                cboCompanyId.DataSource = bindingSource1;

                cboGroupId.DisplayMember = "GroupName";
                cboGroupId.ValueMember = "CustomerGroupId";
                cboGroupId.DataSource = IVbindingSource;

                cboDepartmentId.DisplayMember = "DepartmentName";
                cboDepartmentId.ValueMember = "CustomerDepartmentId";
                cboDepartmentId.DataSource = VbindingSource;

                // Makes the group and department boxes show their placeholder text at first.
                cboGroupId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                cboDepartmentId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";


                #endregion

                

            } // End of try
            catch
            {
            } // End of catch

            // Placed after the try/catch, so the criteria bar is enabled even when binding failed.
            dxFindBar.Enabled = true;
        } // End of FinishInitialize


        /// <summary>
        /// The open, new and delete overrides below either forward to the base class or do nothing;
        /// this control only displays a report.
        /// </summary>
        public override void OpenRecord()
        {
            base.OpenRecord();
        } // End of OpenRecord

        public override void StartOpenRecord()
        {

        } // End of StartOpenRecord

        public override void NewRecord()
        {
        } // End of NewRecord

        public override void StartNewRecord()
        {
            base.StartNewRecord();
        } // End of StartNewRecord

        protected override void FinishNewRecord()
        {
        } // End of FinishNewRecord

        public override void DeleteRecord()
        {
        } // End of DeleteRecord

        public override void StartDeleteRecord()
        {
            base.StartDeleteRecord();
        } // End of StartDeleteRecord

        protected override void FinishDeleteRecord()
        {
        } // End of FinishDeleteRecord
        
        public override void LoadRecord()
        {
            try
            {
                this.rptView.LocalReport.DataSources.Clear();
                // The name "dsPdksReports" must match the dataset name used inside the embedded
                // rdlc for the report to find its rows.
                this.rptView.LocalReport.DataSources.Add(new ReportDataSource("dsPdksReports"));
                // Only the date part of each picker is sent, so the time of day plays no part in
                // the query.
                this._ds = this._srvPdksManagement.SP_RPT_GET_PDKS_CUSTOMER_BONUS(this.dtStartTime.Value.Date,this.dtEndTime.Value.Date);
                this._ds.Tables[0].TableName = "CUSTOMER_LETTIMES";
               
                // Every clause ends with " AND "; the Deleted clause always comes first, so the
                // string is never empty when the tail is trimmed.
                string filterString = "Deleted=" + Convert.ToInt16(IsDeleted).ToString() + " AND ";
                if (_CompanyId != "")
                {
                    // Quotes are doubled before they go inside the literal, so "O'Neil" becomes
                    // 'O''Neil' in the filter.
                    filterString += "CustomerCompanyId='" + EscapeFilterValue(_CompanyId) + "' AND ";
                }
                if (_GroupId != "")
                {
                    filterString += "CustomerGroupId='" + EscapeFilterValue(_GroupId) + "' AND ";
                }
                if (_DeparmentId != "")
                {
                    filterString += "CustomerDepartmentId='" + EscapeFilterValue(_DeparmentId) + "' AND ";
                }
                if (_DeparmentId != "")
                {
                    filterString += "CustomerDepartmentId='" + EscapeFilterValue(_DeparmentId) + "' AND ";
                }
                if (_CustomerCode != "")
                {
                    // Prefix match through like with %, so code "12" matches "123" and "1299".
                    filterString += "(CustomerCode like '" + EscapeFilterValue(_CustomerCode) + "%') AND ";
                }
                if (_NameLastName != "")
                {
                    filterString += "(NameLastName like '" + EscapeFilterValue(_NameLastName) + "%') AND ";
                }

                // Trims the last four characters "AND " and keeps the space before them, so
                // "Deleted=0 AND CustomerGroupId='3' AND " becomes "Deleted=0 AND
                // CustomerGroupId='3' ".
                if (filterString != "")
                    filterString = filterString.Substring(0, filterString.Length - 4);

                // Filtering runs on the client through the DataView, and the viewer receives that
                // view rather than the whole table.
                this._ds.Tables[0].DefaultView.RowFilter = filterString;
                this.rptView.LocalReport.DataSources[0].Value = this._ds.Tables[0].DefaultView;
                // The viewer is refreshed through Invoke, so the call runs on the viewer's UI
                // thread.
                rptView.Invoke(new EventHandler(RefreshReport), new object[] { null, null });
            }
            catch (Exception ex)
            {
                // EnableReport, also run through Invoke, restores the cursor and the find button
                // and hides the waiting message before the error is shown.
                Invoke(new EventHandler(EnableReport), new object[] { null, null });
                base.ErrorMessage(ex.Message);
                Thread.CurrentThread.Abort();
            }

        } // End of LoadRecord

        private static string EscapeFilterValue(string value)
        {
            // A null value is returned as it is; otherwise each single quote is doubled.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Has the EventHandler signature so that it can be passed to Invoke.
        /// </summary>
        private void RefreshReport(object sender, EventArgs e)
        {
            this.rptView.RefreshReport();
        } // End of RefreshReport
        public override void StartLoadRecord()
        {

            this._NameLastName = this.txtFNameLastName.Text;
            this._CustomerCode = this.txtFCustomerCode.Text;
            this.IsDeleted = this.mrDeletedPersonal.Checked;


            // SelectedValue is null when nothing is selected and DBNull on a placeholder row;
            // DBNull.ToString() gives "", so both cases mean no filter.
            this._CompanyId = (this.cboCompanyId.SelectedValue == null ? "" : this.cboCompanyId.SelectedValue.ToString());
            this._DeparmentId = (this.cboDepartmentId.SelectedValue == null ? "" : this.cboDepartmentId.SelectedValue.ToString());
            this._GroupId = (this.cboGroupId.SelectedValue == null ? "" : this.cboGroupId.SelectedValue.ToString());

            // The date check runs after the criteria are copied but before the UI is locked;
            // returning here skips base.StartLoadRecord, so no load starts.
            if (dtStartTime.Value.Date > dtEndTime.Value.Date)
            {
                MessageBox.Show("Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz!", "UYARI");
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            // The waiting message and the disabled find button stay in place until
            // FinishLoadRecord or EnableReport runs.
            WaitingControlVisible(rptView, true);
            btnFind.Enabled = false;

            base.StartLoadRecord();
        } // End of StartLoadRecord

        /// <summary>
        /// Searches the viewer's child controls depth-first for its internal WaitMessage by full
        /// type name. The return ends only the scan of the current control's children; enclosing
        /// calls keep scanning their remaining siblings.
        /// </summary>
        private void WaitingControlVisible(Control mControl , bool visible)
        {
            foreach (Control ct in mControl.Controls)
            {

                if (ct.GetType().ToString() == "Microsoft.Reporting.WinForms.WaitMessage")
                {
                    ct.Visible = visible;
                    if (visible)
                    {
                        ct.Cursor = Cursors.WaitCursor;
                        ct.BringToFront();
                    }
                    else
                    {
                        ct.Cursor = Cursors.Default;
                        ct.SendToBack();
                    }
                    return;
                }

                WaitingControlVisible(ct, visible);
            }
        }

        /// <summary>
        /// Undoes the UI lock from StartLoadRecord; it is used on the failure path of LoadRecord.
        /// </summary>
        private void EnableReport(object o , EventArgs e)
        {
            this.Cursor = Cursors.Default;

            btnFind.Enabled = true;

            WaitingControlVisible(rptView, false);

        }
        /// <summary>
        /// Restores the cursor and the find button after a load completes normally.
        /// </summary>
        protected override void FinishLoadRecord()
        {
            this.Cursor = Cursors.Default;
            btnFind.Enabled = true;
           
        } // End of FinishLoadRecord

        /// <summary>
        /// The navigation overrides move DataManager.Position by one, to zero or to Count.
        /// </summary>
        public override void StartNextRecord()
        {
            this.DataManager.Position = this.DataManager.Position + 1;

        } // End of StartNextRecord

        public override void StartPreviousRecord()
        {
            this.DataManager.Position = this.DataManager.Position - 1;
            base.StartPreviousRecord();
        } // End of StartPreviousRecord

        public override void StartFirstRecord()
        {
            this.DataManager.Position = 0;
            base.StartPreviousRecord();
        } // End of StartFirstRecord

        public override void StartLastRecord()
        {
            this.DataManager.Position = this.DataManager.Count;
        } // End of StartLastRecord

        public override void StartFilterRecord()
        {
            // Each call flips the criteria bar between shown and hidden.
            this.dxFindBar.Visible = !this.dxFindBar.Visible;
        } // End of StartFilterRecord

        public override void FilterRecord()
        {
        } // End of FilterRecord

        protected override void FinishFilterRecord()
        {
            base.FinishFilterRecord();
        } // End of FinishFilterRecord

        public override void RefreshState()
        {
        } // End of RefreshState

        protected override void SetActiveRecord(object data)
        {

        } // End of SetActiveRecord
        #endregion

        #region Events
        private void btnFind_Click(object sender, EventArgs e)
        {
            // Clears the previous result and permission string, then starts the load sequence with
            // the current criteria.
            _PermissionNumbers = "";
            this._ds = null;
            StartLoadRecord();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Dispatches on the clicked item's Key: 1002 opens the print dialog, 1004 saves as Excel
        /// and 1005 saves as PDF. The dialog result is not checked; only an empty FileName skips
        /// the save.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            SaveFileDialog dlgSave = new SaveFileDialog();
            try
            {
                switch (_item.Key)
                {
                    case "1002":
                        this.rptView.PrintDialog();
                        break;
                    case "1004":
                        dlgSave.Filter = "Excel File |*.xls";
                        dlgSave.ShowDialog();
                        if (dlgSave.FileName != "")
                        {
                            Global.SaveReport(this.rptView.LocalReport, dlgSave.FileName, ReportType.Excel);
                        }
                            
                        break;
                    case "1005":
                        dlgSave.Filter = "PDF File |*.pdf";
                        dlgSave.ShowDialog();
                        if (dlgSave.FileName != "")
                        {
                            Global.SaveReport(this.rptView.LocalReport, dlgSave.FileName, ReportType.PDF);
                        }
                        
                        break;

                    
                }

            } // End of try
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } // End of catch
            
        }

        /// <summary>
        /// Writes one comma-separated line per row: IdentityNumber in hexadecimal padded to at
        /// least two digits, CreatedDate as ddMMyyHHmmss, CardNumber, and Direction minus one. For
        /// example, IdentityNumber 10 gives "0A", 300 gives "12C", and Direction 1 gives 0.
        /// </summary>
        private void SaveTxtFile(string filename, DataTable _dt)
        {
            FileStream fileStream = null;
            StreamWriter streamWriter = null;
            try
            {
                // A null table writes nothing and creates no file.
                if (_dt != null)
                {
                    fileStream = File.Open(filename, 
                                            FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                    streamWriter = new StreamWriter(fileStream);
                    foreach (DataRow row in _dt.Rows)
                    {
                        string dataString = 
                            string.Format("{0:X}", Convert.ToInt32(row["IdentityNumber"])).PadLeft(2,'0') + ","
                            +Convert.ToDateTime(row["CreatedDate"].ToString()).ToString("ddMMyyHHmmss") + ","
                            +row["CardNumber"].ToString() + ","
                            +(Convert.ToInt16(row["Direction"])-1).ToString();

                        streamWriter.WriteLine(dataString);
                    }
                    streamWriter.Flush();
                    streamWriter.Close();
                }

            }
            catch (Exception ex)
            {
                // On error the writer is flushed and closed, which also closes the underlying file
                // stream, before the message is shown.
                if (streamWriter != null)
                {
                    streamWriter.Flush();
                    streamWriter.Close();
                }
                
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            
        }

        private void rptView_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // If rendering failed, the view is left as it is; otherwise it switches to print
            // layout, and the FullPage zoom mode set last decides the final zoom.
            if (e.Exception != null)
                return;

            rptView.Refresh();
            rptView.SetDisplayMode(DisplayMode.PrintLayout);
            rptView.ZoomPercent = 100;
            rptView.ZoomMode = ZoomMode.FullPage;
        }
        #endregion
    } // End of RptGeneralReport

    #endregion

}
