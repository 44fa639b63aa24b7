namespace CymeRex.Plugins.ReportManagement.GuestReport.GuestRegister
{
    partial class RptGuestRegister
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptGuestRegister));
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem1 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle1 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle1 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle2 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem2 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle2 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem3 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle3 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarStyle DXRes = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarStyle DXRes1 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle3 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle4 = new GarriLio.Framework.StateStyle();
            this.dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxFindBar = new GarriLio.DXUI.DXExplorerBar();
            this.txtCompany = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.mrLabel3 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.txtPlakaNo = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.lblPlakaNo = new ApplicationManager.Controls.UIControl.MrLabel();
            this.txtCardLabel = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.mrLabel2 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.cboGuestList = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.label35 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.dtEndTime = new System.Windows.Forms.DateTimePicker();
            this.label2 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.dtStartTime = new System.Windows.Forms.DateTimePicker();
            this.label1 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.btnFind = new ApplicationManager.Controls.UIControl.MrButton();
            this.dxExplorerBar1 = new GarriLio.DXUI.DXExplorerBar();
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
            // dxFindBar
            // 
            this.dxFindBar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dxFindBar.Controls.Add(this.txtCompany);
            this.dxFindBar.Controls.Add(this.mrLabel3);
            this.dxFindBar.Controls.Add(this.txtPlakaNo);
            this.dxFindBar.Controls.Add(this.lblPlakaNo);
            this.dxFindBar.Controls.Add(this.txtCardLabel);
            this.dxFindBar.Controls.Add(this.mrLabel2);
            this.dxFindBar.Controls.Add(this.cboGuestList);
            this.dxFindBar.Controls.Add(this.label35);
            this.dxFindBar.Controls.Add(this.dtEndTime);
            this.dxFindBar.Controls.Add(this.label2);
            this.dxFindBar.Controls.Add(this.dtStartTime);
            this.dxFindBar.Controls.Add(this.label1);
            this.dxFindBar.Controls.Add(this.btnFind);
            this.dxFindBar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dxFindBar.ForeColor = System.Drawing.Color.Black;
            this.dxFindBar.Image = ((System.Drawing.Image)(resources.GetObject("dxFindBar.Image")));
            this.dxFindBar.Location = new System.Drawing.Point(10, 140);
            this.dxFindBar.Name = "dxFindBar";
            this.dxFindBar.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.GDI;
            this.dxFindBar.Size = new System.Drawing.Size(218, 333);
            stateStyle3.BackColor = System.Drawing.Color.Honeydew;
            stateStyle3.BorderColor = System.Drawing.Color.Gray;
            stateStyle3.FadeColor = System.Drawing.Color.DarkGray;
            stateStyle3.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle3.ForeColor = System.Drawing.Color.Blue;
            DXRes1.HoverStyle = stateStyle3;
            stateStyle4.BackColor = System.Drawing.Color.Transparent;
            stateStyle4.BorderColor = System.Drawing.Color.Transparent;
            stateStyle4.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle4.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle4.ForeColor = System.Drawing.Color.Black;
            DXRes1.NormalStyle = stateStyle4;
            this.dxFindBar.Style = DXRes1;
            this.dxFindBar.TabIndex = 12;
            this.dxFindBar.Text = "Kriterler";
            // 
            // txtCompany
            // 
            this.txtCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCompany.Location = new System.Drawing.Point(16, 179);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(194, 22);
            this.txtCompany.TabIndex = 160;
            // 
            // mrLabel3
            // 
            this.mrLabel3.AutoSize = true;
            this.mrLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel3.Location = new System.Drawing.Point(11, 163);
            this.mrLabel3.Name = "mrLabel3";
            this.mrLabel3.Size = new System.Drawing.Size(41, 13);
            this.mrLabel3.TabIndex = 159;
            this.mrLabel3.Text = "Şirket";
            // 
            // txtPlakaNo
            // 
            this.txtPlakaNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPlakaNo.Location = new System.Drawing.Point(19, 261);
            this.txtPlakaNo.Name = "txtPlakaNo";
            this.txtPlakaNo.Size = new System.Drawing.Size(194, 22);
            this.txtPlakaNo.TabIndex = 158;
            // 
            // lblPlakaNo
            // 
            this.lblPlakaNo.AutoSize = true;
            this.lblPlakaNo.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblPlakaNo.Location = new System.Drawing.Point(14, 245);
            this.lblPlakaNo.Name = "lblPlakaNo";
            this.lblPlakaNo.Size = new System.Drawing.Size(55, 13);
            this.lblPlakaNo.TabIndex = 157;
            this.lblPlakaNo.Text = "Plaka No";
            // 
            // txtCardLabel
            // 
            this.txtCardLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCardLabel.Location = new System.Drawing.Point(18, 219);
            this.txtCardLabel.Name = "txtCardLabel";
            this.txtCardLabel.Size = new System.Drawing.Size(194, 22);
            this.txtCardLabel.TabIndex = 156;
            // 
            // mrLabel2
            // 
            this.mrLabel2.AutoSize = true;
            this.mrLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel2.Location = new System.Drawing.Point(13, 203);
            this.mrLabel2.Name = "mrLabel2";
            this.mrLabel2.Size = new System.Drawing.Size(70, 13);
            this.mrLabel2.TabIndex = 155;
            this.mrLabel2.Text = "Kart Etiketi";
            // 
            // cboGuestList
            // 
            this.cboGuestList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboGuestList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGuestList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGuestList.FormattingEnabled = true;
            this.cboGuestList.Location = new System.Drawing.Point(17, 138);
            this.cboGuestList.Name = "cboGuestList";
            this.cboGuestList.Size = new System.Drawing.Size(194, 22);
            this.cboGuestList.TabIndex = 147;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label35.Location = new System.Drawing.Point(13, 121);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(119, 13);
            this.label35.TabIndex = 141;
            this.label35.Text = "Ziyaretçi Adı Soyadı";
            // 
            // dtEndTime
            // 
            this.dtEndTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtEndTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEndTime.Location = new System.Drawing.Point(16, 91);
            this.dtEndTime.Name = "dtEndTime";
            this.dtEndTime.Size = new System.Drawing.Size(195, 22);
            this.dtEndTime.TabIndex = 24;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 74);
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
            this.btnFind.Location = new System.Drawing.Point(133, 295);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(78, 25);
            this.btnFind.TabIndex = 16;
            this.btnFind.Text = "Göster";
            this.btnFind.UseVisualStyleBackColor = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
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
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.GDI;
            this.dxExplorerBar1.Size = new System.Drawing.Size(218, 110);
            DXRes.HoverStyle = stateStyle1;
            DXRes.NormalStyle = stateStyle2;
            this.dxExplorerBar1.Style = DXRes;
            this.dxExplorerBar1.TabIndex = 13;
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
            this.rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.GuestReport.GuestRegister.GuestRegister.rdlc";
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
            // RptGuestRegister
            // 
            this.CaptionImage = ((System.Drawing.Image)(resources.GetObject("$this.CaptionImage")));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dxExplorerPanel1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Öğrenci Listesi";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "RptGuestRegister";
            this.Panel = this.panel1;
            this.Size = new System.Drawing.Size(689, 524);
            this.dxExplorerPanel1.ResumeLayout(false);
            this.dxFindBar.ResumeLayout(false);
            this.dxFindBar.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel1;
        private ApplicationManager.Controls.UIControl.MrPanel panel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cntmnuDelete;
        private System.Windows.Forms.ToolStripMenuItem cntmnuOpen;
        private Microsoft.Reporting.WinForms.ReportViewer rptView;
        private System.Windows.Forms.ImageList ımageList1;
        private GarriLio.DXUI.DXExplorerBar dxFindBar;
        private ApplicationManager.Controls.UIControl.MrCombobox cboGuestList;
        private ApplicationManager.Controls.UIControl.MrLabel label35;
        private System.Windows.Forms.DateTimePicker dtEndTime;
        private ApplicationManager.Controls.UIControl.MrLabel label2;
        private System.Windows.Forms.DateTimePicker dtStartTime;
        private ApplicationManager.Controls.UIControl.MrLabel label1;
        private ApplicationManager.Controls.UIControl.MrButton btnFind;
        private GarriLio.DXUI.DXExplorerBar dxExplorerBar1;
        private ApplicationManager.Controls.UIControl.MrTextBox txtCompany;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel3;
        private ApplicationManager.Controls.UIControl.MrTextBox txtPlakaNo;
        private ApplicationManager.Controls.UIControl.MrLabel lblPlakaNo;
        private ApplicationManager.Controls.UIControl.MrTextBox txtCardLabel;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel2;

    }

}
