namespace CymeRex.Plugins.ReportManagement.CustomerReports.CustomerList
{
    partial class RptCustomerList
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

      
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cntmnuDelete;
        private System.Windows.Forms.ToolStripMenuItem cntmnuOpen;
        private Microsoft.Reporting.WinForms.ReportViewer rptView;
        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel1;
        private GarriLio.DXUI.DXExplorerBar dxFindBar;
        private GarriLio.DXUI.DXExplorerBar dxExplorerBar1;
        private ApplicationManager.Controls.UIControl.MrButton btnClear;
        private ApplicationManager.Controls.UIControl.MrButton btnFind;
        private ApplicationManager.Controls.UIControl.MrTextBox txtFNameLastName;
        private ApplicationManager.Controls.UIControl.MrLabel label34;
        private ApplicationManager.Controls.UIControl.MrTextBox txtFCustomerCode;
        private ApplicationManager.Controls.UIControl.MrLabel label33;
        private ApplicationManager.Controls.UIControl.MrPanel panel1;
        private ApplicationManager.Controls.UIControl.MrCombobox cboDepartmentId;
        private ApplicationManager.Controls.UIControl.MrCombobox cboGroupId;
        private ApplicationManager.Controls.UIControl.MrCombobox cboCompanyId;
        private ApplicationManager.Controls.UIControl.MrLabel label37;
        private ApplicationManager.Controls.UIControl.MrLabel label36;
        private ApplicationManager.Controls.UIControl.MrLabel label35;
        private ApplicationManager.Controls.UIControl.MrCombobox cboActive;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel1;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptCustomerList));
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem1 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle1 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle HoverStyle9 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle NormalStyle9 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem2 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle2 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem3 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle3 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem4 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle4 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle HoverStyle10 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle NormalStyle10 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem5 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle5 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle HoverStyle11 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle NormalStyle11 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle6 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle7 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle HoverStyle12 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle NormalStyle12 = new GarriLio.Framework.StateStyle();
            this.dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxExplorerBar1 = new GarriLio.DXUI.DXExplorerBar();
            this.dxFindBar = new GarriLio.DXUI.DXExplorerBar();
            this.cboActive = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.mrLabel1 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.cboDepartmentId = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.cboGroupId = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.cboCompanyId = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.label37 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.label36 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.label35 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.btnClear = new ApplicationManager.Controls.UIControl.MrButton();
            this.btnFind = new ApplicationManager.Controls.UIControl.MrButton();
            this.txtFNameLastName = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.label34 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.txtFCustomerCode = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.label33 = new ApplicationManager.Controls.UIControl.MrLabel();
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
            this.dxExplorerPanel1.Size = new System.Drawing.Size(199, 628);
            this.dxExplorerPanel1.TabIndex = 0;
            // 
            // dxExplorerBar1
            // 
            this.dxExplorerBar1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.dxExplorerBar1.ForeColor = System.Drawing.Color.White;
            this.dxExplorerBar1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBar1.Image")));
            dxExplorerBarItem1.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem1.Bounds = new System.Drawing.Rectangle(15, 35, 149, 17);
            dxExplorerBarItem1.Description = null;
            dxExplorerBarItem1.Enabled = true;
            dxExplorerBarItem1.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem1.Image")));
            dxExplorerBarItem1.Key = "1004";
            HoverStyle9.BackColor = System.Drawing.Color.Honeydew;
            HoverStyle9.BorderColor = System.Drawing.Color.Gray;
            HoverStyle9.FadeColor = System.Drawing.Color.DarkGray;
            HoverStyle9.Font = new System.Drawing.Font("Verdana", 8F);
            HoverStyle9.ForeColor = System.Drawing.Color.Blue;
            dxExplorerBarStyle1.HoverStyle = HoverStyle9;
            NormalStyle9.BackColor = System.Drawing.Color.Transparent;
            NormalStyle9.BorderColor = System.Drawing.Color.Transparent;
            NormalStyle9.FadeColor = System.Drawing.Color.SteelBlue;
            NormalStyle9.Font = new System.Drawing.Font("Verdana", 8F);
            NormalStyle9.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle1.NormalStyle = NormalStyle9;
            dxExplorerBarItem1.Style = dxExplorerBarStyle1;
            dxExplorerBarItem1.Tag = null;
            dxExplorerBarItem1.Text = "Excel Olarak Kaydet";
            dxExplorerBarItem2.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem2.Bounds = new System.Drawing.Rectangle(15, 57, 149, 17);
            dxExplorerBarItem2.Description = null;
            dxExplorerBarItem2.Enabled = true;
            dxExplorerBarItem2.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem2.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem2.Image")));
            dxExplorerBarItem2.Key = "1005";
            dxExplorerBarStyle2.HoverStyle = HoverStyle9;
            dxExplorerBarStyle2.NormalStyle = NormalStyle9;
            dxExplorerBarItem2.Style = dxExplorerBarStyle2;
            dxExplorerBarItem2.Tag = null;
            dxExplorerBarItem2.Text = "Pdf Olarak Kaydet";
            dxExplorerBarItem3.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem3.Bounds = new System.Drawing.Rectangle(15, 79, 149, 17);
            dxExplorerBarItem3.Description = null;
            dxExplorerBarItem3.Enabled = true;
            dxExplorerBarItem3.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem3.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem3.Image")));
            dxExplorerBarItem3.Key = "1002";
            dxExplorerBarStyle3.HoverStyle = HoverStyle9;
            dxExplorerBarStyle3.NormalStyle = NormalStyle9;
            dxExplorerBarItem3.Style = dxExplorerBarStyle3;
            dxExplorerBarItem3.Tag = null;
            dxExplorerBarItem3.Text = "Yazdır";
            dxExplorerBarItem4.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem4.Bounds = new System.Drawing.Rectangle(15, 101, 149, 17);
            dxExplorerBarItem4.Description = null;
            dxExplorerBarItem4.Enabled = true;
            dxExplorerBarItem4.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem4.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem4.Image")));
            dxExplorerBarItem4.Key = "1007";
            HoverStyle10.BackColor = System.Drawing.Color.Transparent;
            HoverStyle10.BorderColor = System.Drawing.Color.Gray;
            HoverStyle10.FadeColor = System.Drawing.Color.SteelBlue;
            HoverStyle10.Font = new System.Drawing.Font("Verdana", 8F);
            HoverStyle10.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle4.HoverStyle = HoverStyle10;
            NormalStyle10.BackColor = System.Drawing.Color.Transparent;
            NormalStyle10.BorderColor = System.Drawing.Color.Transparent;
            NormalStyle10.FadeColor = System.Drawing.Color.SteelBlue;
            NormalStyle10.Font = new System.Drawing.Font("Verdana", 8F);
            NormalStyle10.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle4.NormalStyle = NormalStyle10;
            dxExplorerBarItem4.Style = dxExplorerBarStyle4;
            dxExplorerBarItem4.Tag = null;
            dxExplorerBarItem4.Text = "Liste Görünümü";
            dxExplorerBarItem5.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem5.Bounds = new System.Drawing.Rectangle(15, 123, 149, 17);
            dxExplorerBarItem5.Description = null;
            dxExplorerBarItem5.Enabled = true;
            dxExplorerBarItem5.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem5.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem5.Image")));
            dxExplorerBarItem5.Key = "1008";
            HoverStyle11.BackColor = System.Drawing.Color.Transparent;
            HoverStyle11.BorderColor = System.Drawing.Color.Gray;
            HoverStyle11.FadeColor = System.Drawing.Color.SteelBlue;
            HoverStyle11.Font = new System.Drawing.Font("Verdana", 8F);
            HoverStyle11.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle5.HoverStyle = HoverStyle11;
            NormalStyle11.BackColor = System.Drawing.Color.Transparent;
            NormalStyle11.BorderColor = System.Drawing.Color.Transparent;
            NormalStyle11.FadeColor = System.Drawing.Color.SteelBlue;
            NormalStyle11.Font = new System.Drawing.Font("Verdana", 8F);
            NormalStyle11.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle5.NormalStyle = NormalStyle11;
            dxExplorerBarItem5.Style = dxExplorerBarStyle5;
            dxExplorerBarItem5.Tag = null;
            dxExplorerBarItem5.Text = "Grup Görünümü";
            this.dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            dxExplorerBarItem1,
            dxExplorerBarItem2,
            dxExplorerBarItem3,
            dxExplorerBarItem4,
            dxExplorerBarItem5});
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 20);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Normal;
            this.dxExplorerBar1.Size = new System.Drawing.Size(179, 185);
            dxExplorerBarStyle6.HoverStyle = HoverStyle9;
            dxExplorerBarStyle6.NormalStyle = NormalStyle9;
            this.dxExplorerBar1.Style = dxExplorerBarStyle6;
            this.dxExplorerBar1.TabIndex = 9;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new GarriLio.DXUI.DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            // 
            // dxFindBar
            // 
            this.dxFindBar.Controls.Add(this.cboActive);
            this.dxFindBar.Controls.Add(this.mrLabel1);
            this.dxFindBar.Controls.Add(this.cboDepartmentId);
            this.dxFindBar.Controls.Add(this.cboGroupId);
            this.dxFindBar.Controls.Add(this.cboCompanyId);
            this.dxFindBar.Controls.Add(this.label37);
            this.dxFindBar.Controls.Add(this.label36);
            this.dxFindBar.Controls.Add(this.label35);
            this.dxFindBar.Controls.Add(this.btnClear);
            this.dxFindBar.Controls.Add(this.btnFind);
            this.dxFindBar.Controls.Add(this.txtFNameLastName);
            this.dxFindBar.Controls.Add(this.label34);
            this.dxFindBar.Controls.Add(this.txtFCustomerCode);
            this.dxFindBar.Controls.Add(this.label33);
            this.dxFindBar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dxFindBar.ForeColor = System.Drawing.Color.Black;
            this.dxFindBar.Image = ((System.Drawing.Image)(resources.GetObject("dxFindBar.Image")));
            this.dxFindBar.Location = new System.Drawing.Point(10, 215);
            this.dxFindBar.Name = "dxFindBar";
            this.dxFindBar.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Normal;
            this.dxFindBar.Size = new System.Drawing.Size(179, 322);
            NormalStyle12.BackColor = System.Drawing.Color.Honeydew;
            NormalStyle12.BorderColor = System.Drawing.Color.Gray;
            NormalStyle12.FadeColor = System.Drawing.Color.DarkGray;
            NormalStyle12.Font = new System.Drawing.Font("Verdana", 8F);
            NormalStyle12.ForeColor = System.Drawing.Color.Blue;
            dxExplorerBarStyle7.HoverStyle = NormalStyle12;
            HoverStyle12.BackColor = System.Drawing.Color.Transparent;
            HoverStyle12.BorderColor = System.Drawing.Color.Transparent;
            HoverStyle12.FadeColor = System.Drawing.Color.SteelBlue;
            HoverStyle12.Font = new System.Drawing.Font("Verdana", 8F);
            HoverStyle12.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle7.NormalStyle = HoverStyle12;
            this.dxFindBar.Style = dxExplorerBarStyle7;
            this.dxFindBar.TabIndex = 7;
            this.dxFindBar.Text = "Arama";
            this.dxFindBar.Visible = false;
            // 
            // cboActive
            // 
            this.cboActive.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboActive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActive.FormattingEnabled = true;
            this.cboActive.Location = new System.Drawing.Point(11, 258);
            this.cboActive.Name = "cboActive";
            this.cboActive.Size = new System.Drawing.Size(150, 22);
            this.cboActive.TabIndex = 159;
            // 
            // mrLabel1
            // 
            this.mrLabel1.AutoSize = true;
            this.mrLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel1.Location = new System.Drawing.Point(8, 241);
            this.mrLabel1.Name = "mrLabel1";
            this.mrLabel1.Size = new System.Drawing.Size(45, 13);
            this.mrLabel1.TabIndex = 158;
            this.mrLabel1.Text = "Durum";
            // 
            // cboDepartmentId
            // 
            this.cboDepartmentId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDepartmentId.FormattingEnabled = true;
            this.cboDepartmentId.Location = new System.Drawing.Point(13, 215);
            this.cboDepartmentId.Name = "cboDepartmentId";
            this.cboDepartmentId.Size = new System.Drawing.Size(150, 22);
            this.cboDepartmentId.TabIndex = 157;
            // 
            // cboGroupId
            // 
            this.cboGroupId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboGroupId.FormattingEnabled = true;
            this.cboGroupId.Location = new System.Drawing.Point(13, 172);
            this.cboGroupId.Name = "cboGroupId";
            this.cboGroupId.Size = new System.Drawing.Size(150, 22);
            this.cboGroupId.TabIndex = 156;
            // 
            // cboCompanyId
            // 
            this.cboCompanyId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCompanyId.FormattingEnabled = true;
            this.cboCompanyId.Location = new System.Drawing.Point(13, 131);
            this.cboCompanyId.Name = "cboCompanyId";
            this.cboCompanyId.Size = new System.Drawing.Size(150, 22);
            this.cboCompanyId.TabIndex = 155;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label37.Location = new System.Drawing.Point(10, 198);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(49, 13);
            this.label37.TabIndex = 154;
            this.label37.Text = "Bölümü";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label36.Location = new System.Drawing.Point(9, 156);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(92, 13);
            this.label36.TabIndex = 153;
            this.label36.Text = "Departman Adı";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label35.Location = new System.Drawing.Point(8, 114);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(60, 13);
            this.label35.TabIndex = 152;
            this.label35.Text = "Firma Adı";
            // 
            // btnClear
            // 
            this.btnClear.AutoEllipsis = true;
            this.btnClear.BackColor = System.Drawing.Color.White;
            this.btnClear.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnClear.ForeColor = System.Drawing.Color.Black;
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(11, 286);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(70, 26);
            this.btnClear.TabIndex = 136;
            this.btnClear.Text = "Temizle";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnFind
            // 
            this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFind.AutoEllipsis = true;
            this.btnFind.BackColor = System.Drawing.Color.White;
            this.btnFind.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnFind.ForeColor = System.Drawing.Color.Black;
            this.btnFind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFind.Location = new System.Drawing.Point(99, 286);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(65, 26);
            this.btnFind.TabIndex = 135;
            this.btnFind.Text = "Bul";
            this.btnFind.UseVisualStyleBackColor = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // txtFNameLastName
            // 
            this.txtFNameLastName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFNameLastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFNameLastName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtFNameLastName.Location = new System.Drawing.Point(13, 92);
            this.txtFNameLastName.Name = "txtFNameLastName";
            this.txtFNameLastName.Size = new System.Drawing.Size(150, 21);
            this.txtFNameLastName.TabIndex = 4;
            this.txtFNameLastName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFCustomerCode_KeyDown);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label34.Location = new System.Drawing.Point(9, 74);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(66, 13);
            this.label34.TabIndex = 3;
            this.label34.Text = "Adı Soyadı";
            // 
            // txtFCustomerCode
            // 
            this.txtFCustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFCustomerCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFCustomerCode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtFCustomerCode.Location = new System.Drawing.Point(13, 53);
            this.txtFCustomerCode.Name = "txtFCustomerCode";
            this.txtFCustomerCode.Size = new System.Drawing.Size(150, 21);
            this.txtFCustomerCode.TabIndex = 2;
            this.txtFCustomerCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFCustomerCode_KeyDown);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label33.Location = new System.Drawing.Point(9, 35);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(73, 13);
            this.label33.TabIndex = 0;
            this.label33.Text = "Personel No";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rptView);
            this.panel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.panel1.Location = new System.Drawing.Point(208, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(610, 628);
            this.panel1.TabIndex = 1;
            // 
            // rptView
            // 
            this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rptView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.CustomerReport.CustomerList.CustomerListReport" +
                ".rdlc";
            this.rptView.Location = new System.Drawing.Point(0, 0);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(608, 626);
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
            // RptCustomerList
            // 
            this.CaptionImage = ((System.Drawing.Image)(resources.GetObject("$this.CaptionImage")));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dxExplorerPanel1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Öğrenci Listesi";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "RptCustomerList";
            this.Panel = this.panel1;
            this.Size = new System.Drawing.Size(939, 725);
            this.dxExplorerPanel1.ResumeLayout(false);
            this.dxFindBar.ResumeLayout(false);
            this.dxFindBar.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
