namespace CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.PermissionUsersReport.GeneralReport
{
    partial class RptGeneralReport
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptGeneralReport));
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle8 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle27 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle28 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem7 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle16 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle31 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle32 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem8 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle17 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem9 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle18 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle19 = new GarriLio.DXUI.DXExplorerBarStyle();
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
            this.dxFindBar.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.System;
            this.dxFindBar.Size = new System.Drawing.Size(218, 402);
            stateStyle27.BackColor = System.Drawing.Color.Honeydew;
            stateStyle27.BorderColor = System.Drawing.Color.Gray;
            stateStyle27.FadeColor = System.Drawing.Color.DarkGray;
            stateStyle27.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle27.ForeColor = System.Drawing.Color.Blue;
            dxExplorerBarStyle8.HoverStyle = stateStyle27;
            stateStyle28.BackColor = System.Drawing.Color.Transparent;
            stateStyle28.BorderColor = System.Drawing.Color.Transparent;
            stateStyle28.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle28.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle28.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle8.NormalStyle = stateStyle28;
            this.dxFindBar.Style = dxExplorerBarStyle8;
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
            this.txtFNameLastName.Location = new System.Drawing.Point(17, 218);
            this.txtFNameLastName.Name = "txtFNameLastName";
            this.txtFNameLastName.Size = new System.Drawing.Size(194, 21);
            this.txtFNameLastName.TabIndex = 163;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label34.Location = new System.Drawing.Point(14, 200);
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
            this.txtFCustomerCode.Location = new System.Drawing.Point(17, 179);
            this.txtFCustomerCode.Name = "txtFCustomerCode";
            this.txtFCustomerCode.Size = new System.Drawing.Size(194, 21);
            this.txtFCustomerCode.TabIndex = 161;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label33.Location = new System.Drawing.Point(14, 161);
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
            this.cboDepartmentId.Location = new System.Drawing.Point(19, 339);
            this.cboDepartmentId.Name = "cboDepartmentId";
            this.cboDepartmentId.Size = new System.Drawing.Size(194, 22);
            this.cboDepartmentId.TabIndex = 149;
            // 
            // cboGroupId
            // 
            this.cboGroupId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboGroupId.FormattingEnabled = true;
            this.cboGroupId.Location = new System.Drawing.Point(18, 296);
            this.cboGroupId.Name = "cboGroupId";
            this.cboGroupId.Size = new System.Drawing.Size(194, 22);
            this.cboGroupId.TabIndex = 148;
            // 
            // cboCompanyId
            // 
            this.cboCompanyId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCompanyId.FormattingEnabled = true;
            this.cboCompanyId.Location = new System.Drawing.Point(18, 257);
            this.cboCompanyId.Name = "cboCompanyId";
            this.cboCompanyId.Size = new System.Drawing.Size(194, 22);
            this.cboCompanyId.TabIndex = 147;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label37.Location = new System.Drawing.Point(16, 322);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(49, 13);
            this.label37.TabIndex = 145;
            this.label37.Text = "Bölümü";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label36.Location = new System.Drawing.Point(15, 280);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(92, 13);
            this.label36.TabIndex = 143;
            this.label36.Text = "Departman Adı";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label35.Location = new System.Drawing.Point(14, 240);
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
            this.dtStartTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtStartTime.CustomFormat = "dd.MM.yyyy";
            this.dtStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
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
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // rptView
            // 
            this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rptView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.PermissionUsersReport." +
                "GeneralReport.GeneralReportList.rdlc";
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
            stateStyle31.BackColor = System.Drawing.Color.Honeydew;
            stateStyle31.BorderColor = System.Drawing.Color.Gray;
            stateStyle31.FadeColor = System.Drawing.Color.DarkGray;
            stateStyle31.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle31.ForeColor = System.Drawing.Color.Blue;
            dxExplorerBarStyle16.HoverStyle = stateStyle31;
            stateStyle32.BackColor = System.Drawing.Color.Transparent;
            stateStyle32.BorderColor = System.Drawing.Color.Transparent;
            stateStyle32.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle32.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle32.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle16.NormalStyle = stateStyle32;
            dxExplorerBarItem7.Style = dxExplorerBarStyle16;
            dxExplorerBarItem7.Tag = null;
            dxExplorerBarItem7.Text = "Excel Olarak Kaydet";
            dxExplorerBarItem8.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem8.Bounds = new System.Drawing.Rectangle(15, 57, 157, 17);
            dxExplorerBarItem8.Description = null;
            dxExplorerBarItem8.Enabled = true;
            dxExplorerBarItem8.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem8.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem2.Image")));
            dxExplorerBarItem8.Key = "1005";
            dxExplorerBarStyle17.HoverStyle = stateStyle31;
            dxExplorerBarStyle17.NormalStyle = stateStyle32;
            dxExplorerBarItem8.Style = dxExplorerBarStyle17;
            dxExplorerBarItem8.Tag = null;
            dxExplorerBarItem8.Text = "Pdf Olarak Kaydet";
            dxExplorerBarItem9.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem9.Bounds = new System.Drawing.Rectangle(15, 79, 157, 17);
            dxExplorerBarItem9.Description = null;
            dxExplorerBarItem9.Enabled = true;
            dxExplorerBarItem9.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem9.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem3.Image")));
            dxExplorerBarItem9.Key = "1002";
            dxExplorerBarStyle18.HoverStyle = stateStyle31;
            dxExplorerBarStyle18.NormalStyle = stateStyle32;
            dxExplorerBarItem9.Style = dxExplorerBarStyle18;
            dxExplorerBarItem9.Tag = null;
            dxExplorerBarItem9.Text = "Yazdır";
            this.dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            dxExplorerBarItem7,
            dxExplorerBarItem8,
            dxExplorerBarItem9});
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 130);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.System;
            this.dxExplorerBar1.Size = new System.Drawing.Size(187, 185);
            dxExplorerBarStyle19.HoverStyle = stateStyle31;
            dxExplorerBarStyle19.NormalStyle = stateStyle32;
            this.dxExplorerBar1.Style = dxExplorerBarStyle19;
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

        #endregion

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
        private GarriLio.DXUI.DXExplorerBar dxExplorerBar1;
        private ApplicationManager.Controls.UIControl.MrRadioButton mrDeletedPersonal;
        private ApplicationManager.Controls.UIControl.MrRadioButton mrCurrentPersonal;
    }
}
