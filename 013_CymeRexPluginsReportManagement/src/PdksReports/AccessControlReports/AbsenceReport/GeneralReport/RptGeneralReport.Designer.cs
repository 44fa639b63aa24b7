#pragma warning disable 1591

namespace CymeRex.Plugins.ReportManagement.PdksReports.AccessControlReports.AbsenceReport.GeneralReport
{
    [ApplicationManager.Attribute.PluginAttribute("DFF2E651-D8DA-42c6-BA6B-D3FEDAEF45E9", "Genel Bazda Devamsızlık Raporu", "Genel Bazda Devamsızlık Raporu", true, 0)]
    public class RptGeneralReport : ApplicationManager.Controls.DXContainerControl
    {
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
        private GarriLio.DXUI.DXExplorerBar dxExplorerBar1;
        private System.Windows.Forms.DateTimePicker dtEndTime;
        private ApplicationManager.Controls.UIControl.MrLabel label2;
        private System.Windows.Forms.DateTimePicker dtStartTime;
        private ApplicationManager.Controls.UIControl.MrLabel label1;
        private System.Data.DataSet _ds;
        private ApplicationManager.Controls.UIControl.MrLabel label37;
        private ApplicationManager.Controls.UIControl.MrLabel label36;
        private ApplicationManager.Controls.UIControl.MrLabel label35;
        private ApplicationManager.Controls.UIControl.MrCombobox cboDepartmentId;
        private ApplicationManager.Controls.UIControl.MrCombobox cboGroupId;
        private ApplicationManager.Controls.UIControl.MrCombobox cboCompanyId;
        private System.Data.DataSet _dsCompanies;
        private System.Data.DataSet _dsGroups;
        private System.Data.DataSet _dsDeparments;
        private ApplicationManager.Controls.UIControl.MrTextBox txtFNameLastName;
        private ApplicationManager.Controls.UIControl.MrLabel label34;
        private ApplicationManager.Controls.UIControl.MrTextBox txtFCustomerCode;
        private ApplicationManager.Controls.UIControl.MrLabel label33;
        private System.Data.DataSet _dsTasks;
        private ApplicationManager.Controls.UIControl.MrRadioButton mrRadioButton3;
        private ApplicationManager.Controls.UIControl.MrRadioButton mrRadioButton2;
        private ApplicationManager.Controls.UIControl.MrRadioButton mrRadioButton1;
        private System.Data.DataSet _dsPayRolls;
        private System.Data.DataSet _dsJobRotations;
        private ApplicationManager.Controls.UIControl.MrCombobox cboJobRotations;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel1;
        private string _JobRotationId;
        private string _PermissionNumbers;
        private string _NameLastName;
        private string _CustomerCode;
        private string _CompanyName;
        private string _DepartmentName;
        private string _GroupName;
        private bool IsDeleted;
        private int m_FilterType;
        private string _CompanyId;
        private string _DeparmentId;
        private string _GroupId;
        private string _TaskId;

        # region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.cboJobRotations = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.mrLabel1 = new ApplicationManager.Controls.UIControl.MrLabel();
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
            this.dxFindBar.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Button;
            this.dxFindBar.Size = new System.Drawing.Size(218, 401);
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
            this.txtFNameLastName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFNameLastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFNameLastName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtFNameLastName.Location = new System.Drawing.Point(17, 178);
            this.txtFNameLastName.Name = "txtFNameLastName";
            this.txtFNameLastName.Size = new System.Drawing.Size(194, 21);
            this.txtFNameLastName.TabIndex = 163;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label34.Location = new System.Drawing.Point(14, 160);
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
            this.txtFCustomerCode.Location = new System.Drawing.Point(17, 139);
            this.txtFCustomerCode.Name = "txtFCustomerCode";
            this.txtFCustomerCode.Size = new System.Drawing.Size(194, 21);
            this.txtFCustomerCode.TabIndex = 161;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label33.Location = new System.Drawing.Point(14, 121);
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
            this.cboDepartmentId.Location = new System.Drawing.Point(19, 299);
            this.cboDepartmentId.Name = "cboDepartmentId";
            this.cboDepartmentId.Size = new System.Drawing.Size(194, 22);
            this.cboDepartmentId.TabIndex = 149;
            // 
            // cboGroupId
            // 
            this.cboGroupId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboGroupId.FormattingEnabled = true;
            this.cboGroupId.Location = new System.Drawing.Point(18, 256);
            this.cboGroupId.Name = "cboGroupId";
            this.cboGroupId.Size = new System.Drawing.Size(194, 22);
            this.cboGroupId.TabIndex = 148;
            // 
            // cboCompanyId
            // 
            this.cboCompanyId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCompanyId.FormattingEnabled = true;
            this.cboCompanyId.Location = new System.Drawing.Point(18, 217);
            this.cboCompanyId.Name = "cboCompanyId";
            this.cboCompanyId.Size = new System.Drawing.Size(194, 22);
            this.cboCompanyId.TabIndex = 147;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label37.Location = new System.Drawing.Point(16, 282);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(49, 13);
            this.label37.TabIndex = 145;
            this.label37.Text = "Bölümü";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label36.Location = new System.Drawing.Point(15, 240);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(92, 13);
            this.label36.TabIndex = 143;
            this.label36.Text = "Departman Adı";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label35.Location = new System.Drawing.Point(14, 200);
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
            this.btnFind.Location = new System.Drawing.Point(133, 368);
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
            this.rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.PdksReports.AccessControlReports.AbsenceReport.Gene" +
                "ralReport.GeneralReportList.rdlc";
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
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Button;
            this.dxExplorerBar1.Size = new System.Drawing.Size(187, 185);
            dxExplorerBarStyle5.HoverStyle = stateStyle3;
            dxExplorerBarStyle5.NormalStyle = stateStyle4;
            this.dxExplorerBar1.Style = dxExplorerBarStyle5;
            this.dxExplorerBar1.TabIndex = 11;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new GarriLio.DXUI.DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            // 
            // cboJobRotations
            // 
            this.cboJobRotations.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboJobRotations.FormattingEnabled = true;
            this.cboJobRotations.Location = new System.Drawing.Point(18, 343);
            this.cboJobRotations.Name = "cboJobRotations";
            this.cboJobRotations.Size = new System.Drawing.Size(194, 22);
            this.cboJobRotations.TabIndex = 170;
            // 
            // mrLabel1
            // 
            this.mrLabel1.AutoSize = true;
            this.mrLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel1.Location = new System.Drawing.Point(15, 326);
            this.mrLabel1.Name = "mrLabel1";
            this.mrLabel1.Size = new System.Drawing.Size(50, 13);
            this.mrLabel1.TabIndex = 169;
            this.mrLabel1.Text = "Vardiya";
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

        #region define

        srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();

        srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();

        srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();

        srvcPdksManagement.PdksManagement _srvPdksManagement = new srvcPdksManagement.PdksManagement();
        srvcPdksManagement.SecurityHeader _PdksSecurityHeader = new srvcPdksManagement.SecurityHeader();

        System.Collections.Generic.SortedList<string, System.Windows.Forms.TreeNode> _accessPoints = new System.Collections.Generic.SortedList<string, System.Windows.Forms.TreeNode>();

        #endregion

        public RptGeneralReport()
        {
            InitializeComponent();

            try
            {
                _srvcReportManagement.Url = this.Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";
                this._CUSSecurity.DataBase = this._CSSecurityHeader.DataBase = this.Security.DataBaseName;
                this._CUSSecurity.UserId = this._CSSecurityHeader.UserId = this.Security.UserId;
                _srvcReportManagement.SecurityHeaderValue = _CSSecurityHeader;
                _srvcCustomerManagement.Url = this.Settings.URL + _srvcCustomerManagement.GetType().Name + ".asmx";
                _srvcCustomerManagement.SecurityHeaderValue = _CUSSecurity;

                _srvAccessManager.Url = this.Settings.URL + _srvAccessManager.GetType().Name + ".asmx";
                this._ACSecurityHeader.DataBase = this.Security.DataBaseName;
                this._ACSecurityHeader.UserId = this.Security.UserId;
                _srvAccessManager.SecurityHeaderValue = _ACSecurityHeader;
                this._PdksSecurityHeader.DataBase = this.Security.DataBaseName;
                this._PdksSecurityHeader.UserId = this.Security.UserId;
                this._srvPdksManagement.SecurityHeaderValue = this._PdksSecurityHeader;

                this.dxFindBar.Enabled = false;
                this.dxFindBar.Image = null;
                this.dtStartTime.Value = System.DateTime.Now.Date;
                this.dxFindBar.Visible = true;
                this.rptView.ForeColor = System.Drawing.Color.Black;
            }
            catch
            {
            }
        }

        public override void UpdateLanguage(ApplicationManager.Controls.EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            foreach (GarriLio.DXUI.DXExplorerBarItem item in this.dxExplorerBar1.Items)
            {
                item.Text = this.GetControlText(this.Language, "DxExplorerBar", "ItemMessage", item.Key, this.Security.Language);
            }
        }

        public override void StartInitialize()
        {
            this.Toolbarsettings.FindButton = true;
            this.Toolbarsettings.NewButton = false;
            this.Toolbarsettings.SetToolBarSetting();

            base.StartInitialize();
        }

        public override void Initialize()
        {
            try
            {
                System.Threading.Thread.CurrentThread.Join(500);

                _dsCompanies = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);
                _dsGroups = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);
                _dsDeparments = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);
                _dsTasks = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_TASKS(null, null, null, null, 1);
                _dsPayRolls = _srvPdksManagement.GET_SP_GET_PDKS_PAYROOL();
                _dsJobRotations = _srvPdksManagement.GET_SP_GET_PDKS_TICKINGOFF_DAILY(null, null,null,null,null);
                base.Initialize();
            }
            catch (System.Exception ex)
            {
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        protected override void FinishInitialize()
        {


            try
            {

                this._dsCompanies.Tables[0].Rows.InsertAt(this._dsCompanies.Tables[0].NewRow(), 0);
                this._dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + this.GetControlText(this.Language, "Combobox", "ItemMessage", "1000", this.Security.Language) + ">";

                this._dsGroups.Tables[0].Rows.InsertAt(this._dsGroups.Tables[0].NewRow(), 0);
                this._dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + this.GetControlText(this.Language, "Combobox", "ItemMessage", "1001", this.Security.Language) + ">";
                this._dsGroups.Tables[0].TableName = "Groups";

                System.Data.DataTable _dtDeparments = this._dsDeparments.Tables[0].Copy();
                _dtDeparments.TableName = "Deparments";
                _dtDeparments.Rows.InsertAt(_dtDeparments.NewRow(), 0);
                _dtDeparments.Rows[0]["DepartmentName"] = "<" + this.GetControlText(this.Language, "Combobox", "ItemMessage", "1002", this.Security.Language) + ">";
                this._dsGroups.Tables.Add(_dtDeparments);

                System.Data.DataTable _dtCompanys = this._dsCompanies.Tables[0].Copy();
                _dtCompanys.TableName = "Companys";
                this._dsGroups.Tables.Add(_dtCompanys);

                this._dsGroups.EnforceConstraints = false;
                this._dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY", _dsGroups.Tables["Companys"].Columns["CompanyId"], _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);
                System.Windows.Forms.BindingSource _bsCompanys = new System.Windows.Forms.BindingSource(this._dsGroups, "Companys");

                this._dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT", _dsGroups.Tables["Groups"].Columns["CustomerGroupId"], _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);
                System.Windows.Forms.BindingSource _bsGroups = new System.Windows.Forms.BindingSource(_bsCompanys, "GroupsRTCOMPNY");
                System.Windows.Forms.BindingSource _bsDeparments = new System.Windows.Forms.BindingSource(_bsGroups, "GroupsRT");


                this.cboCompanyId.DisplayMember = "CompanyName";
                this.cboCompanyId.ValueMember = "CompanyId";
                this.cboCompanyId.DataSource = _bsCompanys;

                this.cboGroupId.DisplayMember = "GroupName";
                this.cboGroupId.ValueMember = "CustomerGroupId";
                this.cboGroupId.DataSource = _bsGroups;

                this.cboDepartmentId.DisplayMember = "DepartmentName";
                this.cboDepartmentId.ValueMember = "CustomerDepartmentId";
                this.cboDepartmentId.DataSource = _bsDeparments;
                this.cboGroupId.Text = "<" + this.GetControlText(this.Language, "Combobox", "ItemMessage", "1001", this.Security.Language) + ">";
                this.cboDepartmentId.Text = "<" + this.GetControlText(this.Language, "Combobox", "ItemMessage", "1002", this.Security.Language) + ">";

                System.Data.DataRow _dtr = this._dsJobRotations.Tables[0].NewRow();
                _dtr["DailyTickingoffName"] = "<Tüm Vardiyalar>";
                this._dsJobRotations.Tables[0].Rows.InsertAt(_dtr, 0);
                this.cboJobRotations.DisplayMember = "DailyTickingoffName";
                this.cboJobRotations.ValueMember = "DailyTickingoffId";
                this.cboJobRotations.DataSource = this._dsJobRotations.Tables[0];
            }
            catch
            {
            }

            this.dxFindBar.Enabled = true;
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
                this.rptView.LocalReport.DataSources.Clear();

                this.rptView.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("dsPdksReports"));

                _ds = this._srvPdksManagement.SP_RPT_GET_PDKS_REPORT(dtStartTime.Value.Date, dtEndTime.Value.Date, this._CustomerCode, this._NameLastName, this._CompanyId, this._GroupId, this._DeparmentId, this.IsDeleted);
                _ds.Tables[0].TableName = "V_PDKS_TRANSACTION_LIST";

                 string _RowFilter = "(Type=0 And DiscontinuousState=3) AND ";

                if (this._JobRotationId != "")
                {
                    _RowFilter += " JobRotationId='" + this._JobRotationId + "' AND ";
                }
                if (_RowFilter != "")
                {
                    _RowFilter = _RowFilter.Substring(0, _RowFilter.Length - 4);
                }
                _ds.Tables[0].DefaultView.RowFilter = _RowFilter;
                this.rptView.LocalReport.DataSources[0].Value = _ds.Tables[0].DefaultView;
            
                this.rptView.Invoke(new System.EventHandler(this.RefreshReport), new object[] { null, null }); ;
            }
            catch (System.Exception ex)
            {
                this.Invoke(new System.EventHandler(this.EnableReport), new object[] { null, null });

                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }
        private void RefreshReport(object sender, System.EventArgs e)
        {
            this.rptView.RefreshReport();
        }
        public override void StartLoadRecord()
        {
            this._NameLastName = this.txtFNameLastName.Text;
            this._CustomerCode = this.txtFCustomerCode.Text;
            if (this.mrRadioButton1.Checked)
            {
                this.m_FilterType = 0;
            }
            else
                if (this.mrRadioButton2.Checked)
                {
                    this.m_FilterType = 1;
                }
                else if (this.mrRadioButton3.Checked)
                {
                    this.m_FilterType = 2;
                }

            this._CompanyId = this.cboCompanyId.SelectedValue == null ? "" : this.cboCompanyId.SelectedValue.ToString();
            this._DeparmentId = this.cboDepartmentId.SelectedValue == null ? "" : this.cboDepartmentId.SelectedValue.ToString();
            this._GroupId = this.cboGroupId.SelectedValue == null ? "" : this.cboGroupId.SelectedValue.ToString();
            this._JobRotationId = this.cboJobRotations.SelectedValue == null ? "" : this.cboJobRotations.SelectedValue.ToString();

            System.DateTime _StartDate = this.dtStartTime.Value;

            if (_StartDate.Date > dtEndTime.Value.Date)
            {
                System.Windows.Forms.MessageBox.Show("Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz!", "UYARI");
                return;
            }

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.WaitingControlVisible(this.rptView, true);
            this.btnFind.Enabled = false;

            base.StartLoadRecord();
        }
        private void WaitingControlVisible(System.Windows.Forms.Control mControl, bool visible)
        {
            foreach (System.Windows.Forms.Control ch in mControl.Controls)
            {
                if (ch.GetType().ToString() == "Microsoft.Reporting.WinForms.WaitMessage")
                {
                    ch.Visible = visible;
                    if (visible)
                    {
                        ch.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        ch.BringToFront();
                    }
                    else
                    {
                        ch.Cursor = System.Windows.Forms.Cursors.Default;
                        ch.SendToBack();
                    }
                    return;
                }
                else
                {
                    WaitingControlVisible(ch, visible);
                }


            }

        }
        private void EnableReport(object o, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFind.Enabled = true;
            this.WaitingControlVisible(this.rptView, false);
        }

        protected override void FinishLoadRecord()
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFind.Enabled = true;
        }

        public override void StartNextRecord()
        {
            DataManager.Position = DataManager.Position + 1;
        }

        public override void StartPreviousRecord()
        {
            DataManager.Position = DataManager.Position - 1;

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
            this.dxFindBar.Visible = !this.dxFindBar.Visible;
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

        private void btnFind_Click(object sender, System.EventArgs e)
        {
            this._PermissionNumbers = "";
            this._ds = null;
            this.StartLoadRecord();
        }

        private void btnClear_Click(object sender, System.EventArgs e)
        {
        }

        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
            System.Windows.Forms.SaveFileDialog SFdialog = new System.Windows.Forms.SaveFileDialog();
            try
            {
                switch (_item.Key)
                {
                    case "1006":
                        break;
                    case "1007":
                        break;
                    case "1008":
                        break;

                    #region newrapor
                    case "1002":
                        this.rptView.PrintDialog();
                       
                        break;
                    case "1004":
                        SFdialog.Filter = "Excel File |*.xls";
                        SFdialog.ShowDialog();
                        if (SFdialog.FileName != "")
                        {
                            Global.SaveReport(this.rptView.LocalReport, SFdialog.FileName, ReportType.EXCEL);
                        }

                        break;
                    case "1005":
                        SFdialog.Filter = "PDF File |*.pdf";
                        SFdialog.ShowDialog();
                        if (SFdialog.FileName != "")
                        {
                            Global.SaveReport(this.rptView.LocalReport, SFdialog.FileName, ReportType.PDF);
                        }
                        break;
                    #endregion
                    default:
                        break;
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void SaveTxtFile(string filename, System.Data.DataTable _dt)
        {
            System.IO.FileStream _fstrm = null;
            System.IO.StreamWriter _srw = null;
            try
            {
                if (_dt != null)
                {
                    _fstrm = System.IO.File.Open(filename, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);
                    _srw = new System.IO.StreamWriter(_fstrm);
                    foreach (System.Data.DataRow _dr in _dt.Rows)
                    {
                        string _SData = string.Format("{0:X}", System.Convert.ToInt32(_dr["IdentityNumber"])).PadLeft(2, '0') + ",";
                        _SData += System.Convert.ToDateTime(_dr["CreatedDate"].ToString()).ToString("ddMMyyHHmmss") + ",";

                        _SData += _dr["CardNumber"].ToString() + ",";
                        _SData += (System.Convert.ToInt16(_dr["Direction"]) - 1).ToString();

                        _srw.WriteLine(_SData);
                    }
                    _srw.Flush();
                    _srw.Close();
                }




            }
            catch (System.Exception ex)
            {
                if (_srw != null)
                {
                    _srw.Flush();
                    _srw.Close();
                }
                System.Windows.Forms.MessageBox.Show(ex.Message, "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void rptView_RenderingComplete(object sender, Microsoft.Reporting.WinForms.RenderingCompleteEventArgs e)
        {
            if (e.Exception != null)
                return;

            this.rptView.Refresh();

            this.rptView.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            this.rptView.ZoomPercent = 100;
            this.rptView.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
        }

    }
}

#pragma warning restore 1591
