namespace CymeRex.Plugins.SystemManagement.SystemUserRoles
{
    partial class SystemUserRoleList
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
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(SystemUserRoleList));
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem7 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle11 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle11 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle12 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem8 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle12 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle13 = new GarriLio.DXUI.DXExplorerBarStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxExplorerBar1 = new GarriLio.DXUI.DXExplorerBar();
            this.panel1 = new ApplicationManager.Controls.UIControl.MrPanel();
            this.dataGridView1 = new ApplicationManager.Controls.UIControl.MrDataGridView();
            this.NameLastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Active = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntmnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.cntmnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.dxExplorerPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dxExplorerPanel1
            // 
            this.dxExplorerPanel1.AutoSort = true;
            this.dxExplorerPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dxExplorerPanel1.Controls.Add(this.dxExplorerBar1);
            this.dxExplorerPanel1.Image = null;
            this.dxExplorerPanel1.Location = new System.Drawing.Point(3, 19);
            this.dxExplorerPanel1.Name = "dxExplorerPanel1";
            this.dxExplorerPanel1.Size = new System.Drawing.Size(196, 628);
            this.dxExplorerPanel1.TabIndex = 0;
            // 
            // dxExplorerBar1
            // 
            this.dxExplorerBar1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.dxExplorerBar1.ForeColor = System.Drawing.Color.White;
            this.dxExplorerBar1.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("dxExplorerBar1.Image")));
            dxExplorerBarItem7.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem7.Bounds = new System.Drawing.Rectangle(15, 35, 146, 17);
            dxExplorerBarItem7.Description = null;
            dxExplorerBarItem7.Enabled = true;
            dxExplorerBarItem7.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem7.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("dxExplorerBarItem1.Image")));
            dxExplorerBarItem7.Key = "1003";
            stateStyle11.BackColor = System.Drawing.Color.Honeydew;
            stateStyle11.BorderColor = System.Drawing.Color.Gray;
            stateStyle11.FadeColor = System.Drawing.Color.DarkGray;
            stateStyle11.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle11.ForeColor = System.Drawing.Color.Blue;
            dxExplorerBarStyle11.HoverStyle = stateStyle11;
            stateStyle12.BackColor = System.Drawing.Color.Transparent;
            stateStyle12.BorderColor = System.Drawing.Color.Transparent;
            stateStyle12.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle12.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle12.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle11.NormalStyle = stateStyle12;
            dxExplorerBarItem7.Style = dxExplorerBarStyle11;
            dxExplorerBarItem7.Tag = null;
            dxExplorerBarItem7.Text = "Yeni Kayıt";
            dxExplorerBarItem8.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem8.Bounds = new System.Drawing.Rectangle(15, 57, 146, 17);
            dxExplorerBarItem8.Description = null;
            dxExplorerBarItem8.Enabled = true;
            dxExplorerBarItem8.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem8.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("dxExplorerBarItem2.Image")));
            dxExplorerBarItem8.Key = "1001";
            dxExplorerBarStyle12.HoverStyle = stateStyle11;
            dxExplorerBarStyle12.NormalStyle = stateStyle12;
            dxExplorerBarItem8.Style = dxExplorerBarStyle12;
            dxExplorerBarItem8.Tag = null;
            dxExplorerBarItem8.Text = "Sil";
            this.dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            dxExplorerBarItem7,
            dxExplorerBarItem8});
            this.dxExplorerBar1.Items.Add(new GarriLio.DXUI.DXExplorerBarItem { Key = "1002", Text = "Yazdır" });
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 20);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Highlight;
            this.dxExplorerBar1.Size = new System.Drawing.Size(176, 188);
            dxExplorerBarStyle13.HoverStyle = stateStyle11;
            dxExplorerBarStyle13.NormalStyle = stateStyle12;
            this.dxExplorerBar1.Style = dxExplorerBarStyle13;
            this.dxExplorerBar1.TabIndex = 12;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new GarriLio.DXUI.DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.panel1.Location = new System.Drawing.Point(208, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(726, 628);
            this.panel1.TabIndex = 1;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.Black;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NameLastName,
            this.UserName,
            this.Active,
            this.CreatedDate});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView1.RowHeadersWidth = 25;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridView1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8F);
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.ShowRowErrors = false;
            this.dataGridView1.Size = new System.Drawing.Size(724, 626);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            this.dataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick);
            // 
            // NameLastName
            // 
            this.NameLastName.DataPropertyName = "RoleName";
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 8F);
            this.NameLastName.DefaultCellStyle = dataGridViewCellStyle9;
            this.NameLastName.HeaderText = "Rol Adı";
            this.NameLastName.Name = "NameLastName";
            this.NameLastName.ReadOnly = true;
            // 
            // UserName
            // 
            this.UserName.DataPropertyName = "Description";
            this.UserName.HeaderText = "Açıklama";
            this.UserName.Name = "UserName";
            this.UserName.ReadOnly = true;
            // 
            // Active
            // 
            this.Active.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Active.DataPropertyName = "Active";
            this.Active.HeaderText = "Aktif";
            this.Active.Name = "Active";
            this.Active.ReadOnly = true;
            this.Active.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Active.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Active.Width = 50;
            // 
            // CreatedDate
            // 
            this.CreatedDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CreatedDate.DataPropertyName = "CreatedDate";
            this.CreatedDate.HeaderText = "Yaratılma Tarihi";
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.ReadOnly = true;
            this.CreatedDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CreatedDate.Width = 150;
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
            this.cntmnuOpen.Image = global::CymeRex.Plugins.SystemManagement.Properties.Resources.User_Card;
            this.cntmnuOpen.ImageTransparentColor = System.Drawing.Color.White;
            this.cntmnuOpen.Name = "cntmnuOpen";
            this.cntmnuOpen.Size = new System.Drawing.Size(88, 22);
            this.cntmnuOpen.Text = "Aç";
            this.cntmnuOpen.Click += new System.EventHandler(this.cntmnuOpen_Click);
            // 
            // cntmnuDelete
            // 
            this.cntmnuDelete.Image = global::CymeRex.Plugins.SystemManagement.Properties.Resources.İptal;
            this.cntmnuDelete.ImageTransparentColor = System.Drawing.Color.White;
            this.cntmnuDelete.Name = "cntmnuDelete";
            this.cntmnuDelete.Size = new System.Drawing.Size(88, 22);
            this.cntmnuDelete.Text = "Sil";
            this.cntmnuDelete.Click += new System.EventHandler(this.cntmnuDelete_Click);
            // 
            // SystemUserRoleList
            // 
            this.CaptionImage = global::CymeRex.Plugins.SystemManagement.Properties.Resources.Gloss_PNGLogof_Logon;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dxExplorerPanel1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Kullanıcı Rolleri";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "SystemUserRoleList";
            this.Panel = this.panel1;
            this.Size = new System.Drawing.Size(1177, 601);
            this.dxExplorerPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private ApplicationManager.Controls.UIControl.MrPanel panel1;
        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel1;
        private System.Windows.Forms.ToolStripMenuItem cntmnuDelete;
        private System.Windows.Forms.ToolStripMenuItem cntmnuOpen;
        private ApplicationManager.Controls.UIControl.MrDataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameLastName;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Active;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreatedDate;
        private GarriLio.DXUI.DXExplorerBar dxExplorerBar1;
    }
}
