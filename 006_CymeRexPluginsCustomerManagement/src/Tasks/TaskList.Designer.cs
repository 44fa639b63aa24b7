namespace CymeRex.Plugins.CustomerManagement.Tasks
{
    partial class TaskList
    {
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskList));
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem1 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle1 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle1 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle2 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem2 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle2 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle3 = new GarriLio.DXUI.DXExplorerBarStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxExplorerBar1 = new GarriLio.DXUI.DXExplorerBar();
            this.panel1 = new ApplicationManager.Controls.UIControl.MrPanel();
            this.dataGridView1 = new ApplicationManager.Controls.UIControl.MrDataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntmnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.cntmnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameLastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Active = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            dxExplorerBarItem2.Bounds = new System.Drawing.Rectangle(15, 57, 149, 17);
            dxExplorerBarItem2.Description = null;
            dxExplorerBarItem2.Enabled = true;
            dxExplorerBarItem2.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem2.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem2.Image")));
            dxExplorerBarItem2.Key = "1001";
            dxExplorerBarStyle2.HoverStyle = stateStyle1;
            dxExplorerBarStyle2.NormalStyle = stateStyle2;
            dxExplorerBarItem2.Style = dxExplorerBarStyle2;
            dxExplorerBarItem2.Tag = null;
            dxExplorerBarItem2.Text = "Sil";
            this.dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            dxExplorerBarItem1,
            dxExplorerBarItem2});
            this.dxExplorerBar1.Items.Add(new GarriLio.DXUI.DXExplorerBarItem { Key = "1002", Text = "Yazdır" });
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 20);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Professional;
            this.dxExplorerBar1.Size = new System.Drawing.Size(179, 188);
            dxExplorerBarStyle3.HoverStyle = stateStyle1;
            dxExplorerBarStyle3.NormalStyle = stateStyle2;
            this.dxExplorerBar1.Style = dxExplorerBarStyle3;
            this.dxExplorerBar1.TabIndex = 13;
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
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.Black;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.NameLastName,
            this.Active,
            this.CreatedDate});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowHeadersWidth = 25;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8F);
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.ShowRowErrors = false;
            this.dataGridView1.Size = new System.Drawing.Size(724, 626);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            this.dataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick);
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
            this.cntmnuOpen.Click += new System.EventHandler(this.cntmnuOpen_Click);
            // 
            // cntmnuDelete
            // 
            this.cntmnuDelete.ImageTransparentColor = System.Drawing.Color.White;
            this.cntmnuDelete.Name = "cntmnuDelete";
            this.cntmnuDelete.Size = new System.Drawing.Size(88, 22);
            this.cntmnuDelete.Text = "Sil";
            this.cntmnuDelete.Click += new System.EventHandler(this.cntmnuDelete_Click);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column1.DataPropertyName = "TaskCode";
            this.Column1.HeaderText = "Görev Kodu";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // NameLastName
            // 
            this.NameLastName.DataPropertyName = "TaskName";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8F);
            this.NameLastName.DefaultCellStyle = dataGridViewCellStyle5;
            this.NameLastName.HeaderText = "Görev Tanımı";
            this.NameLastName.Name = "NameLastName";
            this.NameLastName.ReadOnly = true;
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
            this.CreatedDate.DataPropertyName = "ModifiedDate";
            this.CreatedDate.HeaderText = "Değiştirilme Tarihi";
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.ReadOnly = true;
            this.CreatedDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CreatedDate.Width = 150;
            // 
            // TaskList
            // 
            this.CaptionImage = ((System.Drawing.Image)(resources.GetObject("$this.CaptionImage")));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dxExplorerPanel1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Modül Grupları";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "TaskList";
            this.Panel = this.panel1;
            this.Size = new System.Drawing.Size(860, 522);
            this.dxExplorerPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel1;
        private ApplicationManager.Controls.UIControl.MrPanel panel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cntmnuDelete;
        private System.Windows.Forms.ToolStripMenuItem cntmnuOpen;
        private ApplicationManager.Controls.UIControl.MrDataGridView dataGridView1;
        private GarriLio.DXUI.DXExplorerBar dxExplorerBar1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameLastName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Active;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreatedDate;
    }
}
