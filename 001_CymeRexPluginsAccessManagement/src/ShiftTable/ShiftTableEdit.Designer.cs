namespace CymeRex.Plugins.AccessManagement.ShiftTable
{
    partial class ShiftTableEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShiftTableEdit));
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarNewItem = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle1 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle5 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle6 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarSaveItem = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle2 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem3 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle4 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle3 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle4 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem4 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle6 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle13 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle14 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle5 = new GarriLio.DXUI.DXExplorerBarStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxExplorerBar1 = new GarriLio.DXUI.DXExplorerBar();
            this.tabControlEx1 = new WindowsControls.TabControl.TabControlEx();
            this.tabPage1 = new WindowsControls.TabControl.TabPage();
            this.mrPanel1 = new ApplicationManager.Controls.UIControl.MrPanel();
            this.mrDataGridView1 = new ApplicationManager.Controls.UIControl.MrDataGridView();
            this.label1 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.txtShiftTableNo = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.chkActive = new ApplicationManager.Controls.UIControl.MrCheckBox();
            this.txtShiftTableName = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.mrLabel1 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.colPzt = new DataGridViewFormatColumn();
            this.colSal = new DataGridViewFormatColumn();
            this.colCar = new DataGridViewFormatColumn();
            this.colPrs = new DataGridViewFormatColumn();
            this.colCum = new DataGridViewFormatColumn();
            this.CtsTime = new DataGridViewFormatColumn();
            this.col = new DataGridViewFormatColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dxExplorerPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEx1)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.mrPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mrDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dxExplorerPanel1
            // 
            this.dxExplorerPanel1.AutoSort = true;
            this.dxExplorerPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dxExplorerPanel1.Controls.Add(this.dxExplorerBar1);
            this.dxExplorerPanel1.Image = null;
            this.dxExplorerPanel1.Location = new System.Drawing.Point(648, 53);
            this.dxExplorerPanel1.Name = "dxExplorerPanel1";
            this.dxExplorerPanel1.Size = new System.Drawing.Size(198, 409);
            this.dxExplorerPanel1.TabIndex = 0;
            // 
            // dxExplorerBar1
            // 
            this.dxExplorerBar1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.dxExplorerBar1.ForeColor = System.Drawing.Color.White;
            this.dxExplorerBar1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBar1.Image")));
            this.dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            dxExplorerBarNewItem,
            dxExplorerBarSaveItem,
            dxExplorerBarItem3,
            dxExplorerBarItem4});
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 20);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = ((GarriLio.DXUI.Interface.DXRenderMode)(1));
            this.dxExplorerBar1.Size = new System.Drawing.Size(178, 189);
            dxExplorerBarStyle1.HoverStyle = stateStyle5;
            dxExplorerBarStyle1.NormalStyle = stateStyle6;
            this.dxExplorerBar1.Style = dxExplorerBarStyle1;
            this.dxExplorerBar1.TabIndex = 13;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new GarriLio.DXUI.DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            // 
            // dxExplorerBarNewItem
            // 
            dxExplorerBarNewItem.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarNewItem.Bounds = new System.Drawing.Rectangle(15, 35, 148, 17);
            dxExplorerBarNewItem.Description = null;
            dxExplorerBarNewItem.Enabled = true;
            dxExplorerBarNewItem.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarNewItem.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem5.Image")));
            dxExplorerBarNewItem.Key = "1003";
            stateStyle5.BackColor = System.Drawing.Color.Honeydew;
            stateStyle5.BorderColor = System.Drawing.Color.Gray;
            stateStyle5.FadeColor = System.Drawing.Color.DarkGray;
            stateStyle5.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle5.ForeColor = System.Drawing.Color.Blue;
            dxExplorerBarStyle2.HoverStyle = stateStyle5;
            stateStyle6.BackColor = System.Drawing.Color.Transparent;
            stateStyle6.BorderColor = System.Drawing.Color.Transparent;
            stateStyle6.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle6.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle6.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle2.NormalStyle = stateStyle6;
            dxExplorerBarNewItem.Style = dxExplorerBarStyle2;
            dxExplorerBarNewItem.Tag = null;
            dxExplorerBarNewItem.Text = "Yeni Kayıt";
            // 
            // dxExplorerBarSaveItem
            // 
            dxExplorerBarSaveItem.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarSaveItem.Bounds = new System.Drawing.Rectangle(15, 57, 148, 17);
            dxExplorerBarSaveItem.Description = null;
            dxExplorerBarSaveItem.Enabled = true;
            dxExplorerBarSaveItem.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarSaveItem.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem6.Image")));
            dxExplorerBarSaveItem.Key = "1000";
            stateStyle3.BackColor = System.Drawing.Color.Transparent;
            stateStyle3.BorderColor = System.Drawing.Color.Gray;
            stateStyle3.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle3.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle3.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle4.HoverStyle = stateStyle3;
            stateStyle4.BackColor = System.Drawing.Color.Transparent;
            stateStyle4.BorderColor = System.Drawing.Color.Transparent;
            stateStyle4.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle4.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle4.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle4.NormalStyle = stateStyle4;
            dxExplorerBarSaveItem.Style = dxExplorerBarStyle4;
            dxExplorerBarSaveItem.Tag = null;
            dxExplorerBarSaveItem.Text = "Kaydet";
            // 
            // dxExplorerBarItem3
            // 
            dxExplorerBarItem3.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem3.Bounds = new System.Drawing.Rectangle(15, 79, 148, 17);
            dxExplorerBarItem3.Description = null;
            dxExplorerBarItem3.Enabled = true;
            dxExplorerBarItem3.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem3.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem7.Image")));
            dxExplorerBarItem3.Key = "1001";
            dxExplorerBarStyle5.HoverStyle = stateStyle5;
            dxExplorerBarStyle5.NormalStyle = stateStyle6;
            dxExplorerBarItem3.Style = dxExplorerBarStyle5;
            dxExplorerBarItem3.Tag = null;
            dxExplorerBarItem3.Text = "Sil";
            // 
            // dxExplorerBarItem4
            // 
            dxExplorerBarItem4.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem4.Bounds = new System.Drawing.Rectangle(15, 101, 148, 17);
            dxExplorerBarItem4.Description = null;
            dxExplorerBarItem4.Enabled = true;
            dxExplorerBarItem4.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem4.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem8.Image")));
            dxExplorerBarItem4.Key = "1002";
            stateStyle13.BackColor = System.Drawing.Color.Transparent;
            stateStyle13.BorderColor = System.Drawing.Color.Gray;
            stateStyle13.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle13.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle13.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle6.HoverStyle = stateStyle13;
            stateStyle14.BackColor = System.Drawing.Color.Transparent;
            stateStyle14.BorderColor = System.Drawing.Color.Transparent;
            stateStyle14.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle14.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle14.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle6.NormalStyle = stateStyle14;
            dxExplorerBarItem4.Style = dxExplorerBarStyle6;
            dxExplorerBarItem4.Tag = null;
            dxExplorerBarItem4.Text = "Yazdır";
            // 
            // tabControlEx1
            // 
            this.tabControlEx1.BackColor = System.Drawing.Color.Transparent;
            this.tabControlEx1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tabControlEx1.DrawMode = WindowsControls.TabControl.TabDrawMode.OwnerDrawFixed;
            this.tabControlEx1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.tabControlEx1.Location = new System.Drawing.Point(23, 44);
            this.tabControlEx1.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tabControlEx1.Name = "tabControlEx1";
            this.tabControlEx1.SelectedIndex = 0;
            this.tabControlEx1.SelectedTabColor = System.Drawing.Color.Black;
            this.tabControlEx1.SelectedTabFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tabControlEx1.Size = new System.Drawing.Size(582, 437);
            this.tabControlEx1.TabColor = System.Drawing.Color.Silver;
            this.tabControlEx1.TabGradientColor = System.Drawing.Color.Black;
            this.tabControlEx1.TabHeight = 20;
            this.tabControlEx1.TabIndex = 2;
            this.tabControlEx1.Tabs.AddRange(new WindowsControls.TabControl.TabPage[] {
            this.tabPage1});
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
            this.tabPage1.Size = new System.Drawing.Size(580, 410);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Genel Bilgiler";
            // 
            // mrPanel1
            // 
            this.mrPanel1.Controls.Add(this.mrDataGridView1);
            this.mrPanel1.Controls.Add(this.label1);
            this.mrPanel1.Controls.Add(this.txtShiftTableNo);
            this.mrPanel1.Controls.Add(this.chkActive);
            this.mrPanel1.Controls.Add(this.txtShiftTableName);
            this.mrPanel1.Controls.Add(this.mrLabel1);
            this.mrPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrPanel1.Location = new System.Drawing.Point(0, 0);
            this.mrPanel1.Name = "mrPanel1";
            this.mrPanel1.Size = new System.Drawing.Size(580, 410);
            this.mrPanel1.TabIndex = 117;
            // 
            // mrDataGridView1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            this.mrDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.mrDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.mrDataGridView1.BackgroundColor = System.Drawing.Color.Black;
            this.mrDataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            this.mrDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.mrDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mrDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPzt,
            this.colSal,
            this.colCar,
            this.colPrs,
            this.colCum,
            this.CtsTime,
            this.col,
            this.Column1});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.mrDataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.mrDataGridView1.Location = new System.Drawing.Point(18, 90);
            this.mrDataGridView1.Name = "mrDataGridView1";
            this.mrDataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.mrDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.mrDataGridView1.RowHeadersWidth = 25;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            this.mrDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.mrDataGridView1.Size = new System.Drawing.Size(525, 293);
            this.mrDataGridView1.TabIndex = 116;
            this.mrDataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.mrDataGridView1_CellContentClick);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 103;
            this.label1.Text = "Tablo No";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShiftTableNo
            // 
            this.txtShiftTableNo.Enabled = false;
            this.txtShiftTableNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtShiftTableNo.Location = new System.Drawing.Point(92, 17);
            this.txtShiftTableNo.Name = "txtShiftTableNo";
            this.txtShiftTableNo.Size = new System.Drawing.Size(110, 21);
            this.txtShiftTableNo.TabIndex = 114;
            // 
            // chkActive
            // 
            this.chkActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkActive.BackColor = System.Drawing.Color.Black;
            this.chkActive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActive.ForeColor = System.Drawing.Color.White;
            this.chkActive.Location = new System.Drawing.Point(18, 389);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(57, 18);
            this.chkActive.TabIndex = 113;
            this.chkActive.Text = "Aktif";
            this.chkActive.UseVisualStyleBackColor = false;
            // 
            // txtShiftTableName
            // 
            this.txtShiftTableName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtShiftTableName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtShiftTableName.Location = new System.Drawing.Point(92, 47);
            this.txtShiftTableName.Name = "txtShiftTableName";
            this.txtShiftTableName.Size = new System.Drawing.Size(451, 21);
            this.txtShiftTableName.TabIndex = 114;
            // 
            // mrLabel1
            // 
            this.mrLabel1.BackColor = System.Drawing.Color.Black;
            this.mrLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel1.ForeColor = System.Drawing.Color.White;
            this.mrLabel1.Location = new System.Drawing.Point(15, 47);
            this.mrLabel1.Name = "mrLabel1";
            this.mrLabel1.Size = new System.Drawing.Size(73, 13);
            this.mrLabel1.TabIndex = 115;
            this.mrLabel1.Text = "Tablo Adı";
            this.mrLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // colPzt
            // 
            this.colPzt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPzt.DataPropertyName = "PztTimeS";
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.colPzt.DefaultCellStyle = dataGridViewCellStyle6;
            this.colPzt.HeaderText = "Pazartesi";
            this.colPzt.MinimumWidth = 70;
            this.colPzt.Name = "colPzt";
            this.colPzt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPzt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colSal
            // 
            this.colSal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSal.DataPropertyName = "SalTimeS";
            this.colSal.HeaderText = "Salı";
            this.colSal.MinimumWidth = 70;
            this.colSal.Name = "colSal";
            this.colSal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colCar
            // 
            this.colCar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCar.DataPropertyName = "CarTimeS";
            this.colCar.HeaderText = "Çarşamba";
            this.colCar.MinimumWidth = 70;
            this.colCar.Name = "colCar";
            this.colCar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colPrs
            // 
            this.colPrs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPrs.DataPropertyName = "PrsTimeS";
            this.colPrs.HeaderText = "Perşembe";
            this.colPrs.MinimumWidth = 70;
            this.colPrs.Name = "colPrs";
            this.colPrs.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPrs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colCum
            // 
            this.colCum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCum.DataPropertyName = "CumTimeS";
            this.colCum.HeaderText = "Cuma";
            this.colCum.MinimumWidth = 70;
            this.colCum.Name = "colCum";
            this.colCum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // CtsTime
            // 
            this.CtsTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CtsTime.DataPropertyName = "CtsTimeS";
            this.CtsTime.HeaderText = "Cumartesi";
            this.CtsTime.MinimumWidth = 70;
            this.CtsTime.Name = "CtsTime";
            this.CtsTime.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CtsTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // col
            // 
            this.col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col.DataPropertyName = "PazTimeS";
            this.col.HeaderText = "Pazar";
            this.col.MinimumWidth = 70;
            this.col.Name = "col";
            this.col.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column1.HeaderText = "Sil";
            this.Column1.LinkColor = System.Drawing.Color.White;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Text = "Sil";
            this.Column1.UseColumnTextForLinkValue = true;
            this.Column1.VisitedLinkColor = System.Drawing.Color.White;
            this.Column1.Width = 50;
            // 
            // ShiftTableEdit
            // 
            this.CaptionImage = ((System.Drawing.Image)(resources.GetObject("$this.CaptionImage")));
            this.Controls.Add(this.dxExplorerPanel1);
            this.Controls.Add(this.tabControlEx1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Modül Grubu";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "ShiftTableEdit";
            this.Panel = this.tabControlEx1;
            this.Size = new System.Drawing.Size(698, 857);
            this.dxExplorerPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEx1)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.mrPanel1.ResumeLayout(false);
            this.mrPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mrDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel1;
        private GarriLio.DXUI.DXExplorerBar dxExplorerBar1;
        private WindowsControls.TabControl.TabControlEx tabControlEx1;
        private WindowsControls.TabControl.TabPage tabPage1;
        ApplicationManager.Controls.UIControl.MrCheckBox chkActive;
        ApplicationManager.Controls.UIControl.MrLabel label1;
        ApplicationManager.Controls.UIControl.MrTextBox txtShiftTableName;
        ApplicationManager.Controls.UIControl.MrLabel mrLabel1;
        ApplicationManager.Controls.UIControl.MrDataGridView mrDataGridView1;
        ApplicationManager.Controls.UIControl.MrTextBox txtShiftTableNo;
        ApplicationManager.Controls.UIControl.MrPanel mrPanel1;
        private DataGridViewFormatColumn colPzt;
        private DataGridViewFormatColumn colSal;
        private DataGridViewFormatColumn colCar;
        private DataGridViewFormatColumn colPrs;
        private DataGridViewFormatColumn colCum;
        private DataGridViewFormatColumn CtsTime;
        private DataGridViewFormatColumn col;
        private System.Windows.Forms.DataGridViewLinkColumn Column1;
    }
}
