namespace CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.GeneralPayrollReport
{
    partial class RptGeneralPayrollReport
    {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptGeneralPayrollReport));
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
            dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
            dxFindBar = new GarriLio.DXUI.DXExplorerBar();
            cboDepartmentId = new ApplicationManager.Controls.UIControl.MrCombobox();
            label37 = new ApplicationManager.Controls.UIControl.MrLabel();
            txtFNameLastName = new ApplicationManager.Controls.UIControl.MrTextBox();
            label34 = new ApplicationManager.Controls.UIControl.MrLabel();
            txtFCustomerCode = new ApplicationManager.Controls.UIControl.MrTextBox();
            label33 = new ApplicationManager.Controls.UIControl.MrLabel();
            cboGroupId = new ApplicationManager.Controls.UIControl.MrCombobox();
            cboCompanyId = new ApplicationManager.Controls.UIControl.MrCombobox();
            label36 = new ApplicationManager.Controls.UIControl.MrLabel();
            label35 = new ApplicationManager.Controls.UIControl.MrLabel();
            dtEndTime = new System.Windows.Forms.DateTimePicker();
            label2 = new ApplicationManager.Controls.UIControl.MrLabel();
            dtStartTime = new System.Windows.Forms.DateTimePicker();
            label1 = new ApplicationManager.Controls.UIControl.MrLabel();
            btnFind = new ApplicationManager.Controls.UIControl.MrButton();
            ımageList1 = new System.Windows.Forms.ImageList(components);
            panel1 = new ApplicationManager.Controls.UIControl.MrPanel();
            rptView = new Microsoft.Reporting.WinForms.ReportViewer();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            cntmnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            cntmnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            dxExplorerPanel2 = new GarriLio.DXUI.DXExplorerPanel();
            dxExplorerBar1 = new GarriLio.DXUI.DXExplorerBar();
            mrDeletedPersonal = new ApplicationManager.Controls.UIControl.MrRadioButton();
            mrCurrentPersonal = new ApplicationManager.Controls.UIControl.MrRadioButton();
            dxExplorerPanel1.SuspendLayout();
            dxFindBar.SuspendLayout();
            panel1.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            dxExplorerPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // dxExplorerPanel1
            // 
            dxExplorerPanel1.AutoSort = true;
            dxExplorerPanel1.BackColor = System.Drawing.Color.Transparent;
            dxExplorerPanel1.Controls.Add(dxFindBar);
            dxExplorerPanel1.Image = null;
            dxExplorerPanel1.Location = new System.Drawing.Point(3, 19);
            dxExplorerPanel1.Name = "dxExplorerPanel1";
            dxExplorerPanel1.Size = new System.Drawing.Size(238, 628);
            dxExplorerPanel1.TabIndex = 0;
            // 
            // dxFindBar
            // 
            dxFindBar.Anchor = System.Windows.Forms.AnchorStyles.None;
            dxFindBar.Controls.Add(mrDeletedPersonal);
            dxFindBar.Controls.Add(mrCurrentPersonal);
            dxFindBar.Controls.Add(cboDepartmentId);
            dxFindBar.Controls.Add(label37);
            dxFindBar.Controls.Add(txtFNameLastName);
            dxFindBar.Controls.Add(label34);
            dxFindBar.Controls.Add(txtFCustomerCode);
            dxFindBar.Controls.Add(label33);
            dxFindBar.Controls.Add(cboGroupId);
            dxFindBar.Controls.Add(cboCompanyId);
            dxFindBar.Controls.Add(label36);
            dxFindBar.Controls.Add(label35);
            dxFindBar.Controls.Add(dtEndTime);
            dxFindBar.Controls.Add(label2);
            dxFindBar.Controls.Add(dtStartTime);
            dxFindBar.Controls.Add(label1);
            dxFindBar.Controls.Add(btnFind);
            dxFindBar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            dxFindBar.ForeColor = System.Drawing.Color.Black;
            dxFindBar.Image = (System.Drawing.Image)resources.GetObject("dxFindBar.Image");
            dxFindBar.Location = new System.Drawing.Point(10, 20);
            dxFindBar.Name = "dxFindBar";
            dxFindBar.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.VisualStudio2005;
            dxFindBar.Size = new System.Drawing.Size(218, 397);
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
            dxFindBar.Style = dxExplorerBarStyle1;
            dxFindBar.TabIndex = 7;
            dxFindBar.Text = "Kriterler";
            dxFindBar.Visible = false;
            // 
            // cboDepartmentId
            // 
            cboDepartmentId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboDepartmentId.FormattingEnabled = true;
            cboDepartmentId.Location = new System.Drawing.Point(17, 339);
            cboDepartmentId.Name = "cboDepartmentId";
            cboDepartmentId.Size = new System.Drawing.Size(194, 22);
            cboDepartmentId.TabIndex = 168;
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 162);
            label37.Location = new System.Drawing.Point(14, 322);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(49, 13);
            label37.TabIndex = 167;
            label37.Text = "Bölümü";
            // 
            // txtFNameLastName
            // 
            txtFNameLastName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtFNameLastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtFNameLastName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtFNameLastName.Location = new System.Drawing.Point(17, 218);
            txtFNameLastName.Name = "txtFNameLastName";
            txtFNameLastName.Size = new System.Drawing.Size(194, 21);
            txtFNameLastName.TabIndex = 163;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 162);
            label34.Location = new System.Drawing.Point(14, 200);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(66, 13);
            label34.TabIndex = 162;
            label34.Text = "Adı Soyadı";
            // 
            // txtFCustomerCode
            // 
            txtFCustomerCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtFCustomerCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtFCustomerCode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtFCustomerCode.Location = new System.Drawing.Point(17, 179);
            txtFCustomerCode.Name = "txtFCustomerCode";
            txtFCustomerCode.Size = new System.Drawing.Size(194, 21);
            txtFCustomerCode.TabIndex = 161;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 162);
            label33.Location = new System.Drawing.Point(14, 161);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(73, 13);
            label33.TabIndex = 160;
            label33.Text = "Personel No";
            // 
            // cboGroupId
            // 
            cboGroupId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboGroupId.FormattingEnabled = true;
            cboGroupId.Location = new System.Drawing.Point(18, 296);
            cboGroupId.Name = "cboGroupId";
            cboGroupId.Size = new System.Drawing.Size(194, 22);
            cboGroupId.TabIndex = 148;
            // 
            // cboCompanyId
            // 
            cboCompanyId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboCompanyId.FormattingEnabled = true;
            cboCompanyId.Location = new System.Drawing.Point(18, 257);
            cboCompanyId.Name = "cboCompanyId";
            cboCompanyId.Size = new System.Drawing.Size(194, 22);
            cboCompanyId.TabIndex = 147;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 162);
            label36.Location = new System.Drawing.Point(15, 280);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(92, 13);
            label36.TabIndex = 143;
            label36.Text = "Departman Adı";
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 162);
            label35.Location = new System.Drawing.Point(14, 240);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(60, 13);
            label35.TabIndex = 141;
            label35.Text = "Firma Adı";
            // 
            // dtEndTime
            // 
            dtEndTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dtEndTime.CustomFormat = "dd.MM.yyyy";
            dtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtEndTime.Location = new System.Drawing.Point(16, 89);
            dtEndTime.Name = "dtEndTime";
            dtEndTime.ShowUpDown = true;
            dtEndTime.Size = new System.Drawing.Size(195, 22);
            dtEndTime.TabIndex = 24;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(13, 72);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(70, 14);
            label2.TabIndex = 23;
            label2.Text = "Bitiş Tarihi";
            // 
            // dtStartTime
            // 
            dtStartTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dtStartTime.CustomFormat = "dd.MM.yyyy";
            dtStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtStartTime.Location = new System.Drawing.Point(16, 47);
            dtStartTime.Name = "dtStartTime";
            dtStartTime.ShowUpDown = true;
            dtStartTime.Size = new System.Drawing.Size(195, 22);
            dtStartTime.TabIndex = 22;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(13, 30);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(100, 14);
            label1.TabIndex = 21;
            label1.Text = "Başlangıç Tarihi";
            // 
            // btnFind
            // 
            btnFind.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnFind.BackColor = System.Drawing.Color.White;
            btnFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnFind.ForeColor = System.Drawing.Color.Black;
            btnFind.Location = new System.Drawing.Point(133, 364);
            btnFind.Name = "btnFind";
            btnFind.Size = new System.Drawing.Size(78, 25);
            btnFind.TabIndex = 16;
            btnFind.Text = "Göster";
            btnFind.UseVisualStyleBackColor = false;
            btnFind.Click += btnFind_Click;
            // 
            // ımageList1
            // 
            ımageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ımageList1.ImageStream");
            ımageList1.TransparentColor = System.Drawing.Color.Transparent;
            ımageList1.Images.SetKeyName(0, "Files-DLL.ico");
            ımageList1.Images.SetKeyName(1, "folder_closed.ico");
            ımageList1.Images.SetKeyName(2, "folder_gear.ico");
            ımageList1.Images.SetKeyName(3, "ico_16_systemRelationship.gif");
            ımageList1.Images.SetKeyName(4, "gear_error.ico");
            ımageList1.Images.SetKeyName(5, "gear_ok.ico");
            ımageList1.Images.SetKeyName(6, "gear_warning.ico");
            ımageList1.Images.SetKeyName(7, "gear_replace.ico");
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(rptView);
            panel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            panel1.Location = new System.Drawing.Point(279, 19);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(344, 628);
            panel1.TabIndex = 1;
            panel1.Paint += panel1_Paint;
            // 
            // rptView
            // 
            rptView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            rptView.Dock = System.Windows.Forms.DockStyle.Fill;
            rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.GeneralPayrollReport.CustomerPayrol.rdlc";
            rptView.Location = new System.Drawing.Point(0, 0);
            rptView.Name = "rptView";
            rptView.Size = new System.Drawing.Size(342, 626);
            rptView.TabIndex = 0;
            rptView.RenderingComplete += rptView_RenderingComplete;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { cntmnuOpen, cntmnuDelete });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            contextMenuStrip1.Size = new System.Drawing.Size(89, 48);
            contextMenuStrip1.Text = "İşlemler";
            // 
            // cntmnuOpen
            // 
            cntmnuOpen.ImageTransparentColor = System.Drawing.Color.White;
            cntmnuOpen.Name = "cntmnuOpen";
            cntmnuOpen.Size = new System.Drawing.Size(88, 22);
            cntmnuOpen.Text = "Aç";
            // 
            // cntmnuDelete
            // 
            cntmnuDelete.ImageTransparentColor = System.Drawing.Color.White;
            cntmnuDelete.Name = "cntmnuDelete";
            cntmnuDelete.Size = new System.Drawing.Size(88, 22);
            cntmnuDelete.Text = "Sil";
            // 
            // dxExplorerPanel2
            // 
            dxExplorerPanel2.AutoSort = true;
            dxExplorerPanel2.BackColor = System.Drawing.Color.Transparent;
            dxExplorerPanel2.Controls.Add(dxExplorerBar1);
            dxExplorerPanel2.Image = (System.Drawing.Image)resources.GetObject("dxExplorerPanel2.Image");
            dxExplorerPanel2.Location = new System.Drawing.Point(647, 21);
            dxExplorerPanel2.Name = "dxExplorerPanel2";
            dxExplorerPanel2.Size = new System.Drawing.Size(207, 626);
            dxExplorerPanel2.TabIndex = 2;
            // 
            // dxExplorerBar1
            // 
            dxExplorerBar1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            dxExplorerBar1.ForeColor = System.Drawing.Color.White;
            dxExplorerBar1.Image = (System.Drawing.Image)resources.GetObject("dxExplorerBar1.Image");
            // 
            // dxExplorerBarItem1
            // 
            dxExplorerBarItem1.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem1.Bounds = new System.Drawing.Rectangle(15, 35, 157, 17);
            dxExplorerBarItem1.Description = null;
            dxExplorerBarItem1.Enabled = true;
            dxExplorerBarItem1.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem1.Image = (System.Drawing.Image)resources.GetObject("dxExplorerBarItem1.Image");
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
            // 
            // dxExplorerBarItem2
            // 
            dxExplorerBarItem2.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem2.Bounds = new System.Drawing.Rectangle(15, 57, 157, 17);
            dxExplorerBarItem2.Description = null;
            dxExplorerBarItem2.Enabled = true;
            dxExplorerBarItem2.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem2.Image = (System.Drawing.Image)resources.GetObject("dxExplorerBarItem2.Image");
            dxExplorerBarItem2.Key = "1005";
            dxExplorerBarStyle3.HoverStyle = stateStyle3;
            dxExplorerBarStyle3.NormalStyle = stateStyle4;
            dxExplorerBarItem2.Style = dxExplorerBarStyle3;
            dxExplorerBarItem2.Tag = null;
            dxExplorerBarItem2.Text = "Pdf Olarak Kaydet";
            // 
            // dxExplorerBarItem3
            // 
            dxExplorerBarItem3.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem3.Bounds = new System.Drawing.Rectangle(15, 79, 157, 17);
            dxExplorerBarItem3.Description = null;
            dxExplorerBarItem3.Enabled = true;
            dxExplorerBarItem3.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem3.Image = (System.Drawing.Image)resources.GetObject("dxExplorerBarItem3.Image");
            dxExplorerBarItem3.Key = "1002";
            dxExplorerBarStyle4.HoverStyle = stateStyle3;
            dxExplorerBarStyle4.NormalStyle = stateStyle4;
            dxExplorerBarItem3.Style = dxExplorerBarStyle4;
            dxExplorerBarItem3.Tag = null;
            dxExplorerBarItem3.Text = "Yazdır";
            dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] { dxExplorerBarItem1, dxExplorerBarItem2, dxExplorerBarItem3 });
            dxExplorerBar1.Location = new System.Drawing.Point(10, 130);
            dxExplorerBar1.Name = "dxExplorerBar1";
            dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.VisualStudio2005;
            dxExplorerBar1.Size = new System.Drawing.Size(187, 185);
            dxExplorerBarStyle5.HoverStyle = stateStyle3;
            dxExplorerBarStyle5.NormalStyle = stateStyle4;
            dxExplorerBar1.Style = dxExplorerBarStyle5;
            dxExplorerBar1.TabIndex = 11;
            dxExplorerBar1.Text = "İşlemler";
            dxExplorerBar1.SelectedChange += dxExplorerBar1_SelectedChange;
            // 
            // mrDeletedPersonal
            // 
            mrDeletedPersonal.AutoSize = true;
            mrDeletedPersonal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            mrDeletedPersonal.Location = new System.Drawing.Point(17, 137);
            mrDeletedPersonal.Name = "mrDeletedPersonal";
            mrDeletedPersonal.Size = new System.Drawing.Size(109, 18);
            mrDeletedPersonal.TabIndex = 170;
            mrDeletedPersonal.Text = "Silinen Personel";
            mrDeletedPersonal.UseVisualStyleBackColor = true;
            // 
            // mrCurrentPersonal
            // 
            mrCurrentPersonal.AutoSize = true;
            mrCurrentPersonal.Checked = true;
            mrCurrentPersonal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            mrCurrentPersonal.Location = new System.Drawing.Point(17, 117);
            mrCurrentPersonal.Name = "mrCurrentPersonal";
            mrCurrentPersonal.Size = new System.Drawing.Size(112, 18);
            mrCurrentPersonal.TabIndex = 169;
            mrCurrentPersonal.TabStop = true;
            mrCurrentPersonal.Text = "Güncel Personel";
            mrCurrentPersonal.UseVisualStyleBackColor = true;
            // 
            // RptGeneralPayrollReport
            // 
            CaptionImage = (System.Drawing.Image)resources.GetObject("$this.CaptionImage");
            Controls.Add(dxExplorerPanel2);
            Controls.Add(panel1);
            Controls.Add(dxExplorerPanel1);
            Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            HeaderText = "Öğrenci Listesi";
            LeftControl = dxExplorerPanel1;
            Name = "RptGeneralPayrollReport";
            Panel = panel1;
            RightControl = dxExplorerPanel2;
            Size = new System.Drawing.Size(750, 780);
            dxExplorerPanel1.ResumeLayout(false);
            dxFindBar.ResumeLayout(false);
            dxFindBar.PerformLayout();
            panel1.ResumeLayout(false);
            contextMenuStrip1.ResumeLayout(false);
            dxExplorerPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel1;
        private ApplicationManager.Controls.UIControl.MrPanel panel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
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
        private ApplicationManager.Controls.UIControl.MrLabel label36;
        private ApplicationManager.Controls.UIControl.MrLabel label35;
        private ApplicationManager.Controls.UIControl.MrCombobox cboGroupId;
        private ApplicationManager.Controls.UIControl.MrCombobox cboCompanyId;
        private ApplicationManager.Controls.UIControl.MrTextBox txtFNameLastName;
        private ApplicationManager.Controls.UIControl.MrLabel label34;
        private ApplicationManager.Controls.UIControl.MrTextBox txtFCustomerCode;
        private ApplicationManager.Controls.UIControl.MrLabel label33;
        private GarriLio.DXUI.DXExplorerBar dxExplorerBar1;
        private ApplicationManager.Controls.UIControl.MrCombobox cboDepartmentId;
        private ApplicationManager.Controls.UIControl.MrLabel label37;
        private ApplicationManager.Controls.UIControl.MrRadioButton mrDeletedPersonal;
        private ApplicationManager.Controls.UIControl.MrRadioButton mrCurrentPersonal;

    }
}
