namespace CymeRex.Plugins.ReportManagement.CustomerReports.CustomerList
{
    partial class RptAccessPermissionList
    {
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptAccessPermissionList));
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
            this.btnFind = new ApplicationManager.Controls.UIControl.MrButton();
            this.treeView1 = new ApplicationManager.Controls.UIControl.MrTreeView();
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
            this.dxExplorerPanel1.Size = new System.Drawing.Size(247, 628);
            this.dxExplorerPanel1.TabIndex = 0;
            // 
            // dxExplorerBar1
            // 
            this.dxExplorerBar1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.dxExplorerBar1.ForeColor = System.Drawing.Color.White;
            this.dxExplorerBar1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBar1.Image")));
            dxExplorerBarItem1.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem1.Bounds = new System.Drawing.Rectangle(15, 35, 197, 17);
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
            dxExplorerBarItem2.Bounds = new System.Drawing.Rectangle(15, 57, 197, 17);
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
            dxExplorerBarItem3.Bounds = new System.Drawing.Rectangle(15, 79, 197, 17);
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
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Professional;
            this.dxExplorerBar1.Size = new System.Drawing.Size(227, 106);
            dxExplorerBarStyle4.HoverStyle = stateStyle1;
            dxExplorerBarStyle4.NormalStyle = stateStyle2;
            this.dxExplorerBar1.Style = dxExplorerBarStyle4;
            this.dxExplorerBar1.TabIndex = 11;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new GarriLio.DXUI.DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            // 
            // dxFindBar
            // 
            this.dxFindBar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dxFindBar.Controls.Add(this.btnFind);
            this.dxFindBar.Controls.Add(this.treeView1);
            this.dxFindBar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dxFindBar.ForeColor = System.Drawing.Color.Black;
            this.dxFindBar.Image = ((System.Drawing.Image)(resources.GetObject("dxFindBar.Image")));
            this.dxFindBar.Location = new System.Drawing.Point(10, 136);
            this.dxFindBar.Name = "dxFindBar";
            this.dxFindBar.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Professional;
            this.dxFindBar.Size = new System.Drawing.Size(227, 318);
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
            this.dxFindBar.Text = "Okuyucular";
            this.dxFindBar.Visible = false;
            // 
            // btnFind
            // 
            this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFind.BackColor = System.Drawing.Color.White;
            this.btnFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFind.ForeColor = System.Drawing.Color.Black;
            this.btnFind.Location = new System.Drawing.Point(142, 285);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(78, 25);
            this.btnFind.TabIndex = 16;
            this.btnFind.Text = "Göster";
            this.btnFind.UseVisualStyleBackColor = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // treeView1
            // 
            this.treeView1.AllowDrop = true;
            this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView1.AutoChecked = false;
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeView1.CheckAll = false;
            this.treeView1.CheckBoxes = true;
            this.treeView1.ImageKey = "folder_closed.ico";
            this.treeView1.ImageList = this.ımageList1;
            this.treeView1.LabelEdit = true;
            this.treeView1.Location = new System.Drawing.Point(7, 27);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(213, 255);
            this.treeView1.TabIndex = 15;
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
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
            this.panel1.Size = new System.Drawing.Size(539, 628);
            this.panel1.TabIndex = 1;
            // 
            // rptView
            // 
            this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rptView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.CustomerReport.AccessPermissionList.AccessPermissionList.rdlc";
            this.rptView.Location = new System.Drawing.Point(0, 0);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(537, 626);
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
            // RptAccessPermissionList
            // 
            this.CaptionImage = ((System.Drawing.Image)(resources.GetObject("$this.CaptionImage")));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dxExplorerPanel1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Öğrenci Listesi";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "RptAccessPermissionList";
            this.Panel = this.panel1;
            this.Size = new System.Drawing.Size(689, 524);
            this.dxExplorerPanel1.ResumeLayout(false);
            this.dxFindBar.ResumeLayout(false);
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
        private GarriLio.DXUI.DXExplorerBar dxFindBar;
        private System.Windows.Forms.ImageList ımageList1;
        private ApplicationManager.Controls.UIControl.MrTreeView treeView1;
        private ApplicationManager.Controls.UIControl.MrButton btnFind;
        private GarriLio.DXUI.DXExplorerBar dxExplorerBar1;
    }
}
