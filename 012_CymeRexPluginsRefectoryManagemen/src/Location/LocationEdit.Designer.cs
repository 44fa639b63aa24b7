using System.ComponentModel;
namespace CymeRex.Plugins.RefectoryManagement.Location
{
    partial class LocationEdit
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocationEdit));
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem1 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle1 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle1 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle2 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem2 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle2 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle3 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle4 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem3 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle3 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle4 = new GarriLio.DXUI.DXExplorerBarStyle();
            this.dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxExplorerBar1 = new GarriLio.DXUI.DXExplorerBar();
            this.tabControlEx1 = new WindowsControls.TabControl.TabControlEx();
            this.tabPage1 = new WindowsControls.TabControl.TabPage();
            this.mrPanel1 = new ApplicationManager.Controls.UIControl.MrPanel();
            this.chkGeneralActive = new ApplicationManager.Controls.UIControl.MrCheckBox();
            this.label1 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.txtGeneralDescription = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.txtLocationName = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.label6 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.tabPage2 = new WindowsControls.TabControl.TabPage();
            this.splitContainer1 = new ApplicationManager.Controls.UIControl.MrSplitContainer();
            this.treeView1 = new ApplicationManager.Controls.UIControl.MrTreeView();
            this.mnuTreeView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ımageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlReader = new ApplicationManager.Controls.UIControl.MrPanel();
            this.cboVersion = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.mrLabel6 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.mrLabel7 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.cboParametre = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.mrLabel5 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.mrcboRoleTime = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.mrLabel1 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.cboAntiPassBack = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.mrLabel4 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.cboKeyPad = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.mrLabel3 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.cboMainReader = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.mrLabel2 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.txtDescription = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.txtTimeOut = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.cboDirection = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.label7 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.cboOnline = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.txtIdentityNumber = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.chkActive = new ApplicationManager.Controls.UIControl.MrCheckBox();
            this.txtGroupName = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.label9 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.label8 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.label2 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.label3 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.label12 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.pnlConnections = new ApplicationManager.Controls.UIControl.MrPanel();
            this.pnlCom = new ApplicationManager.Controls.UIControl.MrPanel();
            this.cboComPort = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.label4 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.label11 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.pnlIp = new ApplicationManager.Controls.UIControl.MrPanel();
            this.txtTCPIP = new System.Windows.Forms.MaskTextBox();
            this.label16 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.label15 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.txtTcpIpPort = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.cboProtocol = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.checkBox1 = new ApplicationManager.Controls.UIControl.MrCheckBox();
            this.txtCnnDescription = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.label13 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.txtConnectionName = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.label14 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.pnlInfo = new ApplicationManager.Controls.UIControl.MrPanel();
            this.label22 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.label23 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.label24 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.label25 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.label21 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.label20 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.label19 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.label18 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.label17 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.pnlTerminal = new ApplicationManager.Controls.UIControl.MrPanel();
            this.chkTerminalActive = new ApplicationManager.Controls.UIControl.MrCheckBox();
            this.txtTerminalDescription = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.label5 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.txtTerminalName = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.label10 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.mnuReader = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.yenidenAdllandırToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSelectTerminal = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.yenidenAdlandırToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToolStripConnection = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConnection = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCnnReader = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCnnRename = new System.Windows.Forms.ToolStripMenuItem();
            this.lToolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.dxExplorerPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEx1)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.mrPanel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.mnuTreeView.SuspendLayout();
            this.pnlReader.SuspendLayout();
            this.pnlConnections.SuspendLayout();
            this.pnlCom.SuspendLayout();
            this.pnlIp.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            this.pnlTerminal.SuspendLayout();
            this.mnuReader.SuspendLayout();
            this.mnuSelectTerminal.SuspendLayout();
            this.mnuConnection.SuspendLayout();
            this.SuspendLayout();
            // 
            // dxExplorerPanel1
            // 
            this.dxExplorerPanel1.AutoSort = true;
            this.dxExplorerPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dxExplorerPanel1.Controls.Add(this.dxExplorerBar1);
            this.dxExplorerPanel1.Image = null;
            this.dxExplorerPanel1.Location = new System.Drawing.Point(784, 54);
            this.dxExplorerPanel1.Name = "dxExplorerPanel1";
            this.dxExplorerPanel1.Size = new System.Drawing.Size(198, 244);
            this.dxExplorerPanel1.TabIndex = 0;
            // 
            // dxExplorerBar1
            // 
            this.dxExplorerBar1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.dxExplorerBar1.ForeColor = System.Drawing.Color.White;
            this.dxExplorerBar1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBar1.Image")));
            dxExplorerBarItem1.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem1.Bounds = new System.Drawing.Rectangle(15, 35, 148, 17);
            dxExplorerBarItem1.Description = null;
            dxExplorerBarItem1.Enabled = true;
            dxExplorerBarItem1.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem1.Image")));
            dxExplorerBarItem1.Key = "1003";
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
            dxExplorerBarItem1.Text = "Yeni Kayıt";
            dxExplorerBarItem2.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem2.Bounds = new System.Drawing.Rectangle(15, 57, 148, 17);
            dxExplorerBarItem2.Description = null;
            dxExplorerBarItem2.Enabled = true;
            dxExplorerBarItem2.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem2.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem2.Image")));
            dxExplorerBarItem2.Key = "1000";
            stateStyle3.BackColor = System.Drawing.Color.Transparent;
            stateStyle3.BorderColor = System.Drawing.Color.Gray;
            stateStyle3.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle3.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle3.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle2.HoverStyle = stateStyle3;
            stateStyle4.BackColor = System.Drawing.Color.Transparent;
            stateStyle4.BorderColor = System.Drawing.Color.Transparent;
            stateStyle4.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle4.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle4.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle2.NormalStyle = stateStyle4;
            dxExplorerBarItem2.Style = dxExplorerBarStyle2;
            dxExplorerBarItem2.Tag = null;
            dxExplorerBarItem2.Text = "Kaydet";
            dxExplorerBarItem3.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem3.Bounds = new System.Drawing.Rectangle(15, 79, 148, 17);
            dxExplorerBarItem3.Description = null;
            dxExplorerBarItem3.Enabled = true;
            dxExplorerBarItem3.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem3.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem3.Image")));
            dxExplorerBarItem3.Key = "1001";
            dxExplorerBarStyle3.HoverStyle = stateStyle1;
            dxExplorerBarStyle3.NormalStyle = stateStyle2;
            dxExplorerBarItem3.Style = dxExplorerBarStyle3;
            dxExplorerBarItem3.Tag = null;
            dxExplorerBarItem3.Text = "Sil";
            this.dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            dxExplorerBarItem1,
            dxExplorerBarItem2,
            dxExplorerBarItem3});
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 20);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Windows;
            this.dxExplorerBar1.Size = new System.Drawing.Size(178, 189);
            dxExplorerBarStyle4.HoverStyle = stateStyle1;
            dxExplorerBarStyle4.NormalStyle = stateStyle2;
            this.dxExplorerBar1.Style = dxExplorerBarStyle4;
            this.dxExplorerBar1.TabIndex = 14;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new GarriLio.DXUI.DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            // 
            // tabControlEx1
            // 
            this.tabControlEx1.BackColor = System.Drawing.Color.Transparent;
            this.tabControlEx1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tabControlEx1.DrawMode = WindowsControls.TabControl.TabDrawMode.Default;
            this.tabControlEx1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.tabControlEx1.Location = new System.Drawing.Point(23, 44);
            this.tabControlEx1.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tabControlEx1.Name = "tabControlEx1";
            this.tabControlEx1.SelectedIndex = 1;
            this.tabControlEx1.SelectedTabColor = System.Drawing.Color.Black;
            this.tabControlEx1.SelectedTabFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tabControlEx1.Size = new System.Drawing.Size(792, 568);
            this.tabControlEx1.TabColor = System.Drawing.Color.Silver;
            this.tabControlEx1.TabGradientColor = System.Drawing.Color.Black;
            this.tabControlEx1.TabHeight = 20;
            this.tabControlEx1.TabIndex = 2;
            this.tabControlEx1.Tabs.AddRange(new WindowsControls.TabControl.TabPage[] {
            this.tabPage1,
            this.tabPage2});
            this.tabControlEx1.TabsBackColor = System.Drawing.Color.Black;
            this.tabControlEx1.TabsLayout = WindowsControls.TabControl.TabsLayout.Top;
            this.tabControlEx1.Text = "tabControlEx1";
            // 
            // tabPage1
            // 
            this.tabPage1.AutoSize = true;
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPage1.CloseButton = false;
            this.tabPage1.Controls.Add(this.mrPanel1);
            this.tabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage1.Location = new System.Drawing.Point(0, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(790, 541);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Genel Bilgiler";
            // 
            // mrPanel1
            // 
            this.mrPanel1.Controls.Add(this.chkGeneralActive);
            this.mrPanel1.Controls.Add(this.label1);
            this.mrPanel1.Controls.Add(this.txtGeneralDescription);
            this.mrPanel1.Controls.Add(this.txtLocationName);
            this.mrPanel1.Controls.Add(this.label6);
            this.mrPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrPanel1.Location = new System.Drawing.Point(0, 0);
            this.mrPanel1.Name = "mrPanel1";
            this.mrPanel1.Size = new System.Drawing.Size(790, 541);
            this.mrPanel1.TabIndex = 111;
            // 
            // chkGeneralActive
            // 
            this.chkGeneralActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkGeneralActive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkGeneralActive.ForeColor = System.Drawing.Color.White;
            this.chkGeneralActive.Location = new System.Drawing.Point(82, 501);
            this.chkGeneralActive.Name = "chkGeneralActive";
            this.chkGeneralActive.Size = new System.Drawing.Size(54, 18);
            this.chkGeneralActive.TabIndex = 3;
            this.chkGeneralActive.Text = "Aktif";
            this.chkGeneralActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkGeneralActive.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 13);
            this.label1.TabIndex = 103;
            this.label1.Text = "Bölge Tanımı";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGeneralDescription
            // 
            this.txtGeneralDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGeneralDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGeneralDescription.Location = new System.Drawing.Point(122, 49);
            this.txtGeneralDescription.Multiline = true;
            this.txtGeneralDescription.Name = "txtGeneralDescription";
            this.txtGeneralDescription.Size = new System.Drawing.Size(656, 446);
            this.txtGeneralDescription.TabIndex = 2;
            // 
            // txtLocationName
            // 
            this.txtLocationName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLocationName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtLocationName.Location = new System.Drawing.Point(122, 22);
            this.txtLocationName.Name = "txtLocationName";
            this.txtLocationName.Size = new System.Drawing.Size(656, 21);
            this.txtLocationName.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Black;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(3, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(116, 13);
            this.label6.TabIndex = 110;
            this.label6.Text = "Açıklama";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.CloseButton = false;
            this.tabPage2.Controls.Add(this.splitContainer1);
            this.tabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage2.Location = new System.Drawing.Point(0, 0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(790, 541);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Terminaller/Okuyucular";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pnlReader);
            this.splitContainer1.Panel2.Controls.Add(this.pnlConnections);
            this.splitContainer1.Panel2.Controls.Add(this.pnlInfo);
            this.splitContainer1.Panel2.Controls.Add(this.pnlTerminal);
            this.splitContainer1.Size = new System.Drawing.Size(790, 541);
            this.splitContainer1.SplitterDistance = 181;
            this.splitContainer1.TabIndex = 1;
            // 
            // treeView1
            // 
            this.treeView1.AllowDrop = true;
            this.treeView1.AutoChecked = false;
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeView1.CheckAll = false;
            this.treeView1.ContextMenuStrip = this.mnuTreeView;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.ImageKey = "folder_closed.ico";
            this.treeView1.ImageList = this.ımageList1;
            this.treeView1.LabelEdit = true;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(181, 541);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView1_AfterLabelEdit);
            this.treeView1.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView1_BeforeExpand);
            this.treeView1.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView1_BeforeCollapse);
            this.treeView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView1_DragDrop);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView1_DragEnter);
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            this.treeView1.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView1_BeforeSelect);
            this.treeView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeView1_KeyDown);
            this.treeView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView1_ItemDrag);
            this.treeView1.DragOver += new System.Windows.Forms.DragEventHandler(this.treeView1_DragOver);
            // 
            // mnuTreeView
            // 
            this.mnuTreeView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.mnuTreeView.Name = "mnuTreeView";
            this.mnuTreeView.Size = new System.Drawing.Size(181, 48);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem3.Text = "Terminal Ekle";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem4.Text = "Tüm Terminalleri Sil";
            // 
            // ımageList1
            // 
            this.ımageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ımageList1.ImageStream")));
            this.ımageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList1.Images.SetKeyName(0, "Files-DLL.ico");
            this.ımageList1.Images.SetKeyName(1, "folder_closed.ico");
            this.ımageList1.Images.SetKeyName(2, "folder_gear.ico");
            this.ımageList1.Images.SetKeyName(3, "ico_16_systemRelationship.gif");
            // 
            // pnlReader
            // 
            this.pnlReader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReader.Controls.Add(this.cboVersion);
            this.pnlReader.Controls.Add(this.mrLabel6);
            this.pnlReader.Controls.Add(this.mrLabel7);
            this.pnlReader.Controls.Add(this.cboParametre);
            this.pnlReader.Controls.Add(this.mrLabel5);
            this.pnlReader.Controls.Add(this.mrcboRoleTime);
            this.pnlReader.Controls.Add(this.mrLabel1);
            this.pnlReader.Controls.Add(this.cboAntiPassBack);
            this.pnlReader.Controls.Add(this.mrLabel4);
            this.pnlReader.Controls.Add(this.cboKeyPad);
            this.pnlReader.Controls.Add(this.mrLabel3);
            this.pnlReader.Controls.Add(this.cboMainReader);
            this.pnlReader.Controls.Add(this.mrLabel2);
            this.pnlReader.Controls.Add(this.txtDescription);
            this.pnlReader.Controls.Add(this.txtTimeOut);
            this.pnlReader.Controls.Add(this.cboDirection);
            this.pnlReader.Controls.Add(this.label7);
            this.pnlReader.Controls.Add(this.cboOnline);
            this.pnlReader.Controls.Add(this.txtIdentityNumber);
            this.pnlReader.Controls.Add(this.chkActive);
            this.pnlReader.Controls.Add(this.txtGroupName);
            this.pnlReader.Controls.Add(this.label9);
            this.pnlReader.Controls.Add(this.label8);
            this.pnlReader.Controls.Add(this.label2);
            this.pnlReader.Controls.Add(this.label3);
            this.pnlReader.Controls.Add(this.label12);
            this.pnlReader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReader.ForeColor = System.Drawing.Color.White;
            this.pnlReader.Location = new System.Drawing.Point(0, 0);
            this.pnlReader.Name = "pnlReader";
            this.pnlReader.Size = new System.Drawing.Size(605, 541);
            this.pnlReader.TabIndex = 0;
            // 
            // cboVersion
            // 
            this.cboVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVersion.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cboVersion.FormattingEnabled = true;
            this.cboVersion.Items.AddRange(new object[] {
            "AC500 Serisi",
            "AC550 Serisi v2.0",
            "AC550 Serisi v2.5"});
            this.cboVersion.Location = new System.Drawing.Point(130, 121);
            this.cboVersion.Name = "cboVersion";
            this.cboVersion.Size = new System.Drawing.Size(228, 21);
            this.cboVersion.TabIndex = 7;
            // 
            // mrLabel6
            // 
            this.mrLabel6.BackColor = System.Drawing.Color.Transparent;
            this.mrLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel6.ForeColor = System.Drawing.Color.White;
            this.mrLabel6.Location = new System.Drawing.Point(-1, 184);
            this.mrLabel6.Name = "mrLabel6";
            this.mrLabel6.Size = new System.Drawing.Size(125, 13);
            this.mrLabel6.TabIndex = 171;
            this.mrLabel6.Text = "Zaman Kontrolü";
            this.mrLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mrLabel7
            // 
            this.mrLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel7.Location = new System.Drawing.Point(312, 182);
            this.mrLabel7.Name = "mrLabel7";
            this.mrLabel7.Size = new System.Drawing.Size(46, 13);
            this.mrLabel7.TabIndex = 169;
            this.mrLabel7.Text = "Saniye";
            this.mrLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboParametre
            // 
            this.cboParametre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboParametre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParametre.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cboParametre.FormattingEnabled = true;
            this.cboParametre.Items.AddRange(new object[] {
            "Yok",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.cboParametre.Location = new System.Drawing.Point(465, 151);
            this.cboParametre.Name = "cboParametre";
            this.cboParametre.Size = new System.Drawing.Size(126, 21);
            this.cboParametre.TabIndex = 10;
            // 
            // mrLabel5
            // 
            this.mrLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel5.Location = new System.Drawing.Point(364, 154);
            this.mrLabel5.Name = "mrLabel5";
            this.mrLabel5.Size = new System.Drawing.Size(96, 13);
            this.mrLabel5.TabIndex = 166;
            this.mrLabel5.Text = "Parametre";
            this.mrLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mrcboRoleTime
            // 
            this.mrcboRoleTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mrcboRoleTime.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrcboRoleTime.FormattingEnabled = true;
            this.mrcboRoleTime.Items.AddRange(new object[] {
            "0.5",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.mrcboRoleTime.Location = new System.Drawing.Point(130, 91);
            this.mrcboRoleTime.Name = "mrcboRoleTime";
            this.mrcboRoleTime.Size = new System.Drawing.Size(228, 21);
            this.mrcboRoleTime.TabIndex = 5;
            // 
            // mrLabel1
            // 
            this.mrLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel1.Location = new System.Drawing.Point(-1, 96);
            this.mrLabel1.Name = "mrLabel1";
            this.mrLabel1.Size = new System.Drawing.Size(125, 13);
            this.mrLabel1.TabIndex = 164;
            this.mrLabel1.Text = "Röle Süresi";
            this.mrLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboAntiPassBack
            // 
            this.cboAntiPassBack.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAntiPassBack.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cboAntiPassBack.FormattingEnabled = true;
            this.cboAntiPassBack.Items.AddRange(new object[] {
            "Kapalı",
            "Genel",
            "Yerel"});
            this.cboAntiPassBack.Location = new System.Drawing.Point(130, 152);
            this.cboAntiPassBack.Name = "cboAntiPassBack";
            this.cboAntiPassBack.Size = new System.Drawing.Size(228, 21);
            this.cboAntiPassBack.TabIndex = 9;
            // 
            // mrLabel4
            // 
            this.mrLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel4.Location = new System.Drawing.Point(-1, 155);
            this.mrLabel4.Name = "mrLabel4";
            this.mrLabel4.Size = new System.Drawing.Size(125, 13);
            this.mrLabel4.TabIndex = 162;
            this.mrLabel4.Text = "AntiPassBack";
            this.mrLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboKeyPad
            // 
            this.cboKeyPad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboKeyPad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKeyPad.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cboKeyPad.FormattingEnabled = true;
            this.cboKeyPad.Items.AddRange(new object[] {
            "Hayır",
            "Evet"});
            this.cboKeyPad.Location = new System.Drawing.Point(465, 122);
            this.cboKeyPad.Name = "cboKeyPad";
            this.cboKeyPad.Size = new System.Drawing.Size(126, 21);
            this.cboKeyPad.TabIndex = 8;
            // 
            // mrLabel3
            // 
            this.mrLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel3.Location = new System.Drawing.Point(364, 126);
            this.mrLabel3.Name = "mrLabel3";
            this.mrLabel3.Size = new System.Drawing.Size(96, 13);
            this.mrLabel3.TabIndex = 160;
            this.mrLabel3.Text = "KeyPad";
            this.mrLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboMainReader
            // 
            this.cboMainReader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboMainReader.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMainReader.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cboMainReader.FormattingEnabled = true;
            this.cboMainReader.Items.AddRange(new object[] {
            "Hayır",
            "Evet"});
            this.cboMainReader.Location = new System.Drawing.Point(465, 94);
            this.cboMainReader.Name = "cboMainReader";
            this.cboMainReader.Size = new System.Drawing.Size(126, 21);
            this.cboMainReader.TabIndex = 6;
            // 
            // mrLabel2
            // 
            this.mrLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel2.Location = new System.Drawing.Point(364, 96);
            this.mrLabel2.Name = "mrLabel2";
            this.mrLabel2.Size = new System.Drawing.Size(96, 13);
            this.mrLabel2.TabIndex = 158;
            this.mrLabel2.Text = "Ana Kapı";
            this.mrLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtDescription.Location = new System.Drawing.Point(130, 215);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(461, 290);
            this.txtDescription.TabIndex = 12;
            // 
            // txtTimeOut
            // 
            this.txtTimeOut.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtTimeOut.Location = new System.Drawing.Point(130, 181);
            this.txtTimeOut.Name = "txtTimeOut";
            this.txtTimeOut.Size = new System.Drawing.Size(176, 21);
            this.txtTimeOut.TabIndex = 11;
            // 
            // cboDirection
            // 
            this.cboDirection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDirection.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cboDirection.FormattingEnabled = true;
            this.cboDirection.Items.AddRange(new object[] {
            "Giriş",
            "Çıkış",
            "Giriş-Çıkış"});
            this.cboDirection.Location = new System.Drawing.Point(465, 63);
            this.cboDirection.Name = "cboDirection";
            this.cboDirection.Size = new System.Drawing.Size(126, 21);
            this.cboDirection.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label7.Location = new System.Drawing.Point(364, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 13);
            this.label7.TabIndex = 150;
            this.label7.Text = "Yön";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboOnline
            // 
            this.cboOnline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOnline.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cboOnline.FormattingEnabled = true;
            this.cboOnline.Items.AddRange(new object[] {
            "Online",
            "Offline",
            "On-Off"});
            this.cboOnline.Location = new System.Drawing.Point(130, 63);
            this.cboOnline.Name = "cboOnline";
            this.cboOnline.Size = new System.Drawing.Size(228, 21);
            this.cboOnline.TabIndex = 3;
            // 
            // txtIdentityNumber
            // 
            this.txtIdentityNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIdentityNumber.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtIdentityNumber.Location = new System.Drawing.Point(465, 32);
            this.txtIdentityNumber.Name = "txtIdentityNumber";
            this.txtIdentityNumber.Size = new System.Drawing.Size(126, 21);
            this.txtIdentityNumber.TabIndex = 2;
            // 
            // chkActive
            // 
            this.chkActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkActive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActive.Location = new System.Drawing.Point(88, 511);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(53, 18);
            this.chkActive.TabIndex = 13;
            this.chkActive.Text = "Aktif";
            this.chkActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // txtGroupName
            // 
            this.txtGroupName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGroupName.Location = new System.Drawing.Point(130, 32);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(228, 21);
            this.txtGroupName.TabIndex = 1;
            this.txtGroupName.TextChanged += new System.EventHandler(this.txtGroupName_TextChanged);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(-1, 214);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(125, 13);
            this.label9.TabIndex = 154;
            this.label9.Text = "Açıklama";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(-1, 123);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(125, 13);
            this.label8.TabIndex = 152;
            this.label8.Text = "Sürüm";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(-1, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 13);
            this.label2.TabIndex = 148;
            this.label2.Text = "Çalışma Şekli";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(364, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 143;
            this.label3.Text = "Okuyucu No";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(-1, 35);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(125, 13);
            this.label12.TabIndex = 138;
            this.label12.Text = "Okuyucu Tanımı";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlConnections
            // 
            this.pnlConnections.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlConnections.Controls.Add(this.pnlCom);
            this.pnlConnections.Controls.Add(this.label11);
            this.pnlConnections.Controls.Add(this.pnlIp);
            this.pnlConnections.Controls.Add(this.cboProtocol);
            this.pnlConnections.Controls.Add(this.checkBox1);
            this.pnlConnections.Controls.Add(this.txtCnnDescription);
            this.pnlConnections.Controls.Add(this.label13);
            this.pnlConnections.Controls.Add(this.txtConnectionName);
            this.pnlConnections.Controls.Add(this.label14);
            this.pnlConnections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlConnections.ForeColor = System.Drawing.Color.White;
            this.pnlConnections.Location = new System.Drawing.Point(0, 0);
            this.pnlConnections.Name = "pnlConnections";
            this.pnlConnections.Size = new System.Drawing.Size(605, 541);
            this.pnlConnections.TabIndex = 2;
            // 
            // pnlCom
            // 
            this.pnlCom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCom.Controls.Add(this.cboComPort);
            this.pnlCom.Controls.Add(this.label4);
            this.pnlCom.Location = new System.Drawing.Point(300, 59);
            this.pnlCom.Name = "pnlCom";
            this.pnlCom.Size = new System.Drawing.Size(293, 25);
            this.pnlCom.TabIndex = 3;
            this.pnlCom.Visible = false;
            // 
            // cboComPort
            // 
            this.cboComPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboComPort.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cboComPort.FormattingEnabled = true;
            this.cboComPort.Location = new System.Drawing.Point(70, 2);
            this.cboComPort.Name = "cboComPort";
            this.cboComPort.Size = new System.Drawing.Size(220, 21);
            this.cboComPort.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label4.Location = new System.Drawing.Point(3, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 163;
            this.label4.Text = "Com Port";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(7, 64);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(117, 13);
            this.label11.TabIndex = 161;
            this.label11.Text = "Protocol";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlIp
            // 
            this.pnlIp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlIp.Controls.Add(this.txtTCPIP);
            this.pnlIp.Controls.Add(this.label16);
            this.pnlIp.Controls.Add(this.label15);
            this.pnlIp.Controls.Add(this.txtTcpIpPort);
            this.pnlIp.Location = new System.Drawing.Point(298, 2);
            this.pnlIp.Name = "pnlIp";
            this.pnlIp.Size = new System.Drawing.Size(292, 24);
            this.pnlIp.TabIndex = 4;
            this.pnlIp.Visible = false;
            // 
            // txtTCPIP
            // 
            this.txtTCPIP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTCPIP.Location = new System.Drawing.Point(66, 3);
            this.txtTCPIP.Masked = System.Windows.Forms.Mask.IpAddress;
            this.txtTCPIP.Name = "txtTCPIP";
            this.txtTCPIP.Size = new System.Drawing.Size(127, 20);
            this.txtTCPIP.TabIndex = 162;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label16.Location = new System.Drawing.Point(4, 5);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 13);
            this.label16.TabIndex = 166;
            this.label16.Text = "Ip Adres";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label15.Location = new System.Drawing.Point(189, 5);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(37, 13);
            this.label15.TabIndex = 167;
            this.label15.Text = "Port";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTcpIpPort
            // 
            this.txtTcpIpPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTcpIpPort.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtTcpIpPort.Location = new System.Drawing.Point(232, 2);
            this.txtTcpIpPort.Name = "txtTcpIpPort";
            this.txtTcpIpPort.Size = new System.Drawing.Size(57, 21);
            this.txtTcpIpPort.TabIndex = 2;
            // 
            // cboProtocol
            // 
            this.cboProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProtocol.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cboProtocol.FormattingEnabled = true;
            this.cboProtocol.Items.AddRange(new object[] {
            "RS232-RS485",
            "TCP/IP"});
            this.cboProtocol.Location = new System.Drawing.Point(130, 60);
            this.cboProtocol.Name = "cboProtocol";
            this.cboProtocol.Size = new System.Drawing.Size(164, 21);
            this.cboProtocol.TabIndex = 2;
            this.cboProtocol.SelectedIndexChanged += new System.EventHandler(this.cboProtocol_SelectedIndexChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.Location = new System.Drawing.Point(43, 511);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(98, 18);
            this.checkBox1.TabIndex = 6;
            this.checkBox1.Text = "Aktif";
            this.checkBox1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // txtCnnDescription
            // 
            this.txtCnnDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCnnDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtCnnDescription.Location = new System.Drawing.Point(130, 91);
            this.txtCnnDescription.Multiline = true;
            this.txtCnnDescription.Name = "txtCnnDescription";
            this.txtCnnDescription.Size = new System.Drawing.Size(461, 415);
            this.txtCnnDescription.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label13.Location = new System.Drawing.Point(7, 91);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(117, 13);
            this.label13.TabIndex = 158;
            this.label13.Text = "Açıklama";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtConnectionName
            // 
            this.txtConnectionName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConnectionName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtConnectionName.Location = new System.Drawing.Point(130, 29);
            this.txtConnectionName.Name = "txtConnectionName";
            this.txtConnectionName.Size = new System.Drawing.Size(461, 21);
            this.txtConnectionName.TabIndex = 1;
            this.txtConnectionName.TextChanged += new System.EventHandler(this.txtConnectionName_TextChanged);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(7, 32);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(117, 13);
            this.label14.TabIndex = 156;
            this.label14.Text = "Bağlantı Adı";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlInfo
            // 
            this.pnlInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlInfo.Controls.Add(this.label22);
            this.pnlInfo.Controls.Add(this.label23);
            this.pnlInfo.Controls.Add(this.label24);
            this.pnlInfo.Controls.Add(this.label25);
            this.pnlInfo.Controls.Add(this.label21);
            this.pnlInfo.Controls.Add(this.label20);
            this.pnlInfo.Controls.Add(this.label19);
            this.pnlInfo.Controls.Add(this.label18);
            this.pnlInfo.Controls.Add(this.label17);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(605, 541);
            this.pnlInfo.TabIndex = 3;
            this.pnlInfo.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Wingdings", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(37, 321);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(17, 78);
            this.label22.TabIndex = 166;
            this.label22.Text = "w";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Wingdings", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(37, 265);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(17, 56);
            this.label23.TabIndex = 165;
            this.label23.Text = "w";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Wingdings", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(37, 216);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(17, 43);
            this.label24.TabIndex = 164;
            this.label24.Text = "w";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Wingdings", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(37, 149);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(17, 52);
            this.label25.TabIndex = 163;
            this.label25.Text = "w";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(11, 46);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(568, 52);
            this.label21.TabIndex = 162;
            this.label21.Text = "Bölge,Terminal, Bağlantı ve Okuyucu Yapılandırması";
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(57, 320);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(522, 78);
            this.label20.TabIndex = 161;
            this.label20.Text = "Okuyucuları Bağlantılara ekleyebilir veya mecvut okuyucuların çalışma tiplerini de" +
                "ğiştirebilirsiniz.";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(57, 264);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(522, 56);
            this.label19.TabIndex = 160;
            this.label19.Text = "Bağlantılar oluşturabilir yada mecvut bağlantıyı değiştirebilirsiniz,";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(57, 215);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(522, 43);
            this.label18.TabIndex = 159;
            this.label18.Text = "Terminalleri Gruplayabilirsin,";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(57, 148);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(522, 52);
            this.label17.TabIndex = 158;
            this.label17.Text = "Yeni terminaller ekleyebilirsiniz veya mecvut terminalde değişiklik yapabilirsiniz" +
                ",";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTerminal
            // 
            this.pnlTerminal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTerminal.Controls.Add(this.chkTerminalActive);
            this.pnlTerminal.Controls.Add(this.txtTerminalDescription);
            this.pnlTerminal.Controls.Add(this.label5);
            this.pnlTerminal.Controls.Add(this.txtTerminalName);
            this.pnlTerminal.Controls.Add(this.label10);
            this.pnlTerminal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTerminal.Location = new System.Drawing.Point(0, 0);
            this.pnlTerminal.Name = "pnlTerminal";
            this.pnlTerminal.Size = new System.Drawing.Size(605, 541);
            this.pnlTerminal.TabIndex = 1;
            // 
            // chkTerminalActive
            // 
            this.chkTerminalActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkTerminalActive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTerminalActive.ForeColor = System.Drawing.Color.White;
            this.chkTerminalActive.Location = new System.Drawing.Point(7, 511);
            this.chkTerminalActive.Name = "chkTerminalActive";
            this.chkTerminalActive.Size = new System.Drawing.Size(98, 18);
            this.chkTerminalActive.TabIndex = 3;
            this.chkTerminalActive.Text = "Aktif";
            this.chkTerminalActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTerminalActive.UseVisualStyleBackColor = true;
            // 
            // txtTerminalDescription
            // 
            this.txtTerminalDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTerminalDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtTerminalDescription.Location = new System.Drawing.Point(95, 59);
            this.txtTerminalDescription.Multiline = true;
            this.txtTerminalDescription.Name = "txtTerminalDescription";
            this.txtTerminalDescription.Size = new System.Drawing.Size(496, 447);
            this.txtTerminalDescription.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label5.Location = new System.Drawing.Point(26, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 13);
            this.label5.TabIndex = 158;
            this.label5.Text = "Açıklama";
            // 
            // txtTerminalName
            // 
            this.txtTerminalName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTerminalName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtTerminalName.Location = new System.Drawing.Point(95, 29);
            this.txtTerminalName.Name = "txtTerminalName";
            this.txtTerminalName.Size = new System.Drawing.Size(496, 21);
            this.txtTerminalName.TabIndex = 1;
            this.txtTerminalName.TextChanged += new System.EventHandler(this.txtTerminalName_TextChanged);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(5, 32);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 13);
            this.label10.TabIndex = 156;
            this.label10.Text = "Terminal Adı";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mnuReader
            // 
            this.mnuReader.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemDelete,
            this.yenidenAdllandırToolStripMenuItem});
            this.mnuReader.Name = "mnuReader";
            this.mnuReader.Size = new System.Drawing.Size(169, 48);
            // 
            // ToolStripMenuItemDelete
            // 
            this.ToolStripMenuItemDelete.Name = "ToolStripMenuItemDelete";
            this.ToolStripMenuItemDelete.Size = new System.Drawing.Size(168, 22);
            this.ToolStripMenuItemDelete.Text = "Sil";
            this.ToolStripMenuItemDelete.Click += new System.EventHandler(this.ToolStripMenuItemDelete_Click);
            // 
            // yenidenAdllandırToolStripMenuItem
            // 
            this.yenidenAdllandırToolStripMenuItem.Name = "yenidenAdllandırToolStripMenuItem";
            this.yenidenAdllandırToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.yenidenAdllandırToolStripMenuItem.Text = "Yeniden Adllandır";
            this.yenidenAdllandırToolStripMenuItem.Click += new System.EventHandler(this.yenidenAdlandırToolStripMenuItem_Click);
            // 
            // mnuSelectTerminal
            // 
            this.mnuSelectTerminal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.yenidenAdlandırToolStripMenuItem,
            this.mnuToolStripConnection});
            this.mnuSelectTerminal.Name = "mnuSelectTerminal";
            this.mnuSelectTerminal.Size = new System.Drawing.Size(166, 92);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(165, 22);
            this.toolStripMenuItem1.Text = "Terminal Ekle";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(165, 22);
            this.toolStripMenuItem2.Text = "Terminal Sil";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // yenidenAdlandırToolStripMenuItem
            // 
            this.yenidenAdlandırToolStripMenuItem.Name = "yenidenAdlandırToolStripMenuItem";
            this.yenidenAdlandırToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.yenidenAdlandırToolStripMenuItem.Text = "Yeniden Adlandır";
            this.yenidenAdlandırToolStripMenuItem.Click += new System.EventHandler(this.yenidenAdlandırToolStripMenuItem_Click);
            // 
            // mnuToolStripConnection
            // 
            this.mnuToolStripConnection.Name = "mnuToolStripConnection";
            this.mnuToolStripConnection.Size = new System.Drawing.Size(165, 22);
            this.mnuToolStripConnection.Text = "Bağlantı Ekle";
            this.mnuToolStripConnection.Click += new System.EventHandler(this.mnuToolStripConnection_Click);
            // 
            // mnuConnection
            // 
            this.mnuConnection.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCnnReader,
            this.mnCnnRename,
            this.lToolStripMenuItemDelete});
            this.mnuConnection.Name = "mnuConnection";
            this.mnuConnection.Size = new System.Drawing.Size(166, 70);
            // 
            // mnuCnnReader
            // 
            this.mnuCnnReader.Name = "mnuCnnReader";
            this.mnuCnnReader.Size = new System.Drawing.Size(165, 22);
            this.mnuCnnReader.Text = "Okuyucu Ekle";
            this.mnuCnnReader.Click += new System.EventHandler(this.okuyucuEkleToolStripMenuItem_Click);
            // 
            // mnCnnRename
            // 
            this.mnCnnRename.Name = "mnCnnRename";
            this.mnCnnRename.Size = new System.Drawing.Size(165, 22);
            this.mnCnnRename.Text = "Yeniden Adlandır";
            // 
            // lToolStripMenuItemDelete
            // 
            this.lToolStripMenuItemDelete.Name = "lToolStripMenuItemDelete";
            this.lToolStripMenuItemDelete.Size = new System.Drawing.Size(165, 22);
            this.lToolStripMenuItemDelete.Text = "Sil";
            this.lToolStripMenuItemDelete.Click += new System.EventHandler(this.lToolStripMenuItemDelete_Click);
            // 
            // LocationEdit
            // 
            this.CaptionImage = ((System.Drawing.Image)(resources.GetObject("$this.CaptionImage")));
            this.Controls.Add(this.tabControlEx1);
            this.Controls.Add(this.dxExplorerPanel1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Modül Grubu";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "LocationEdit";
            this.Panel = this.tabControlEx1;
            this.Size = new System.Drawing.Size(812, 773);
            this.dxExplorerPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEx1)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.mrPanel1.ResumeLayout(false);
            this.mrPanel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.mnuTreeView.ResumeLayout(false);
            this.pnlReader.ResumeLayout(false);
            this.pnlReader.PerformLayout();
            this.pnlConnections.ResumeLayout(false);
            this.pnlConnections.PerformLayout();
            this.pnlCom.ResumeLayout(false);
            this.pnlCom.PerformLayout();
            this.pnlIp.ResumeLayout(false);
            this.pnlIp.PerformLayout();
            this.pnlInfo.ResumeLayout(false);
            this.pnlTerminal.ResumeLayout(false);
            this.pnlTerminal.PerformLayout();
            this.mnuReader.ResumeLayout(false);
            this.mnuSelectTerminal.ResumeLayout(false);
            this.mnuConnection.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel1;
       
        private WindowsControls.TabControl.TabControlEx tabControlEx1;
        private WindowsControls.TabControl.TabPage tabPage1;
        private System.ComponentModel.IContainer components;
        private ApplicationManager.Controls.UIControl.MrCheckBox chkGeneralActive;
        private ApplicationManager.Controls.UIControl.MrTextBox txtGeneralDescription;
        private ApplicationManager.Controls.UIControl.MrLabel label6;
        private ApplicationManager.Controls.UIControl.MrTextBox txtLocationName;
        private ApplicationManager.Controls.UIControl.MrLabel label1;
        private WindowsControls.TabControl.TabPage tabPage2;
        private ApplicationManager.Controls.UIControl.MrSplitContainer splitContainer1;
        private ApplicationManager.Controls.UIControl.MrTreeView treeView1;
        private ApplicationManager.Controls.UIControl.MrPanel pnlTerminal;
        private ApplicationManager.Controls.UIControl.MrCheckBox chkTerminalActive;
        private ApplicationManager.Controls.UIControl.MrTextBox txtTerminalDescription;
        private ApplicationManager.Controls.UIControl.MrLabel label5;
        private ApplicationManager.Controls.UIControl.MrTextBox txtTerminalName;
        private ApplicationManager.Controls.UIControl.MrLabel label10;
        private ApplicationManager.Controls.UIControl.MrPanel pnlReader;
        private ApplicationManager.Controls.UIControl.MrTextBox txtDescription;
        private ApplicationManager.Controls.UIControl.MrLabel label9;
        private ApplicationManager.Controls.UIControl.MrTextBox txtTimeOut;
        private ApplicationManager.Controls.UIControl.MrLabel label8;
        private ApplicationManager.Controls.UIControl.MrCombobox cboDirection;
        private ApplicationManager.Controls.UIControl.MrLabel label7;
        private ApplicationManager.Controls.UIControl.MrCombobox cboOnline; 
        private ApplicationManager.Controls.UIControl.MrLabel label2;
        private ApplicationManager.Controls.UIControl.MrTextBox txtIdentityNumber; 
        private ApplicationManager.Controls.UIControl.MrLabel label3;
        private ApplicationManager.Controls.UIControl.MrCheckBox chkActive;
        private ApplicationManager.Controls.UIControl.MrTextBox txtGroupName; 
        private ApplicationManager.Controls.UIControl.MrLabel label12;
        private System.Windows.Forms.ContextMenuStrip mnuTreeView;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ContextMenuStrip mnuReader;
        private System.Windows.Forms.ToolStripMenuItem yenidenAdllandırToolStripMenuItem;
        private System.Windows.Forms.ImageList ımageList1;
        private System.Windows.Forms.ContextMenuStrip mnuSelectTerminal;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem yenidenAdlandırToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuToolStripConnection;
        private System.Windows.Forms.ContextMenuStrip mnuConnection;
        private System.Windows.Forms.ToolStripMenuItem mnuCnnReader;
        private System.Windows.Forms.ToolStripMenuItem mnCnnRename;
        private ApplicationManager.Controls.UIControl.MrPanel pnlConnections;
        private ApplicationManager.Controls.UIControl.MrCheckBox checkBox1;
        private ApplicationManager.Controls.UIControl.MrTextBox txtCnnDescription;
        private ApplicationManager.Controls.UIControl.MrLabel label13;
        private ApplicationManager.Controls.UIControl.MrTextBox txtConnectionName;
        private ApplicationManager.Controls.UIControl.MrLabel label14;
        private ApplicationManager.Controls.UIControl.MrCombobox cboComPort;
        private ApplicationManager.Controls.UIControl.MrLabel label4;
        private ApplicationManager.Controls.UIControl.MrCombobox cboProtocol;
        private ApplicationManager.Controls.UIControl.MrLabel label11;
        private ApplicationManager.Controls.UIControl.MrPanel pnlCom;
        private ApplicationManager.Controls.UIControl.MrPanel pnlIp;
        private ApplicationManager.Controls.UIControl.MrLabel label16;
        private ApplicationManager.Controls.UIControl.MrLabel label15;
        private ApplicationManager.Controls.UIControl.MrTextBox txtTcpIpPort;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem lToolStripMenuItemDelete; 
        private ApplicationManager.Controls.UIControl.MrPanel pnlInfo;
        private ApplicationManager.Controls.UIControl.MrLabel label17;
        private ApplicationManager.Controls.UIControl.MrLabel label20;
        private ApplicationManager.Controls.UIControl.MrLabel label19;
        private ApplicationManager.Controls.UIControl.MrLabel label18;
        private ApplicationManager.Controls.UIControl.MrLabel label22;
        private ApplicationManager.Controls.UIControl.MrLabel label23;
        private ApplicationManager.Controls.UIControl.MrLabel label24;
        private ApplicationManager.Controls.UIControl.MrLabel label25;
        private ApplicationManager.Controls.UIControl.MrLabel label21;
        private ApplicationManager.Controls.UIControl.MrCombobox cboMainReader;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel2;
        private ApplicationManager.Controls.UIControl.MrCombobox cboKeyPad;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel3;
        private ApplicationManager.Controls.UIControl.MrCombobox cboAntiPassBack;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel4;
        private ApplicationManager.Controls.UIControl.MrCombobox mrcboRoleTime;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel1; 
        private ApplicationManager.Controls.UIControl.MrPanel mrPanel1;
        private GarriLio.DXUI.DXExplorerBar dxExplorerBar1;
        private System.Windows.Forms.MaskTextBox txtTCPIP;
        private ApplicationManager.Controls.UIControl.MrCombobox cboParametre;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel5;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel7;
        private ApplicationManager.Controls.UIControl.MrCombobox cboVersion;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel6;
    }
}
