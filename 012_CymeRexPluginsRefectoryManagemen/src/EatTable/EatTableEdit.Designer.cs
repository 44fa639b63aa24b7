namespace CymeRex.Plugins.RefectoryManagement.EatTable
{
    partial class EatTableEdit
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EatTableEdit));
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
            this.txtEatTableNo = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.chkActive = new ApplicationManager.Controls.UIControl.MrCheckBox();
            this.txtEatTableName = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.mrLabel1 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.colShift = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colPzt = new DataGridViewFormatColumn();
            this.colPzt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSal = new DataGridViewFormatColumn();
            this.colSal1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCar = new DataGridViewFormatColumn();
            this.colCars1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrs = new DataGridViewFormatColumn();
            this.colPrs1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCum = new DataGridViewFormatColumn();
            this.colCum1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CtsTime = new DataGridViewFormatColumn();
            this.colCrt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col = new DataGridViewFormatColumn();
            this.PazCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dxExplorerPanel1.Location = new System.Drawing.Point(762, 70);
            this.dxExplorerPanel1.Name = "dxExplorerPanel1";
            this.dxExplorerPanel1.Size = new System.Drawing.Size(198, 409);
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
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Professional;
            this.dxExplorerBar1.Size = new System.Drawing.Size(178, 189);
            dxExplorerBarStyle4.HoverStyle = stateStyle1;
            dxExplorerBarStyle4.NormalStyle = stateStyle2;
            this.dxExplorerBar1.Style = dxExplorerBarStyle4;
            this.dxExplorerBar1.TabIndex = 13;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new GarriLio.DXUI.DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            // 
            // tabControlEx1
            // 
            this.tabControlEx1.BackColor = System.Drawing.Color.Transparent;
            this.tabControlEx1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tabControlEx1.DrawMode = WindowsControls.TabControl.TabDrawMode.OwnerDraw;
            this.tabControlEx1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.tabControlEx1.Location = new System.Drawing.Point(23, 44);
            this.tabControlEx1.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tabControlEx1.Name = "tabControlEx1";
            this.tabControlEx1.SelectedIndex = 0;
            this.tabControlEx1.SelectedTabColor = System.Drawing.Color.Black;
            this.tabControlEx1.SelectedTabFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tabControlEx1.Size = new System.Drawing.Size(736, 435);
            this.tabControlEx1.TabColor = System.Drawing.Color.Silver;
            this.tabControlEx1.TabGradientColor = System.Drawing.Color.Black;
            this.tabControlEx1.TabHeight = 20;
            this.tabControlEx1.TabIndex = 2;
            this.tabControlEx1.Tabs.AddRange(new WindowsControls.TabControl.TabPage[] {
            this.tabPage1});
            this.tabControlEx1.TabsBackColor = System.Drawing.Color.Black;
            this.tabControlEx1.TabsLayout = WindowsControls.TabControl.TabsLayout.Normal;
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
            this.tabPage1.Size = new System.Drawing.Size(734, 408);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Genel Bilgiler";
            // 
            // mrPanel1
            // 
            this.mrPanel1.Controls.Add(this.mrDataGridView1);
            this.mrPanel1.Controls.Add(this.label1);
            this.mrPanel1.Controls.Add(this.txtEatTableNo);
            this.mrPanel1.Controls.Add(this.chkActive);
            this.mrPanel1.Controls.Add(this.txtEatTableName);
            this.mrPanel1.Controls.Add(this.mrLabel1);
            this.mrPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrPanel1.Location = new System.Drawing.Point(0, 0);
            this.mrPanel1.Name = "mrPanel1";
            this.mrPanel1.Size = new System.Drawing.Size(734, 408);
            this.mrPanel1.TabIndex = 117;
            // 
            // mrDataGridView1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            this.mrDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.mrDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mrDataGridView1.BackgroundColor = System.Drawing.Color.Black;
            this.mrDataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            this.mrDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.mrDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mrDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colShift,
            this.colPzt,
            this.colPzt1,
            this.colSal,
            this.colSal1,
            this.colCar,
            this.colCars1,
            this.colPrs,
            this.colPrs1,
            this.colCum,
            this.colCum1,
            this.CtsTime,
            this.colCrt1,
            this.col,
            this.PazCount,
            this.Column1});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.mrDataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.mrDataGridView1.Location = new System.Drawing.Point(17, 90);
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
            this.mrDataGridView1.Size = new System.Drawing.Size(679, 291);
            this.mrDataGridView1.TabIndex = 116;
            this.mrDataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.mrDataGridView1_CellContentClick);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 103;
            this.label1.Text = "Tablo No";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEatTableNo
            // 
            this.txtEatTableNo.Enabled = false;
            this.txtEatTableNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtEatTableNo.Location = new System.Drawing.Point(100, 17);
            this.txtEatTableNo.Name = "txtEatTableNo";
            this.txtEatTableNo.Size = new System.Drawing.Size(90, 21);
            this.txtEatTableNo.TabIndex = 114;
            // 
            // chkActive
            // 
            this.chkActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkActive.BackColor = System.Drawing.Color.Black;
            this.chkActive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActive.ForeColor = System.Drawing.Color.White;
            this.chkActive.Location = new System.Drawing.Point(17, 387);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(72, 18);
            this.chkActive.TabIndex = 113;
            this.chkActive.Text = "Aktif";
            this.chkActive.UseVisualStyleBackColor = false;
            // 
            // txtEatTableName
            // 
            this.txtEatTableName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEatTableName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtEatTableName.Location = new System.Drawing.Point(100, 47);
            this.txtEatTableName.Name = "txtEatTableName";
            this.txtEatTableName.Size = new System.Drawing.Size(596, 21);
            this.txtEatTableName.TabIndex = 114;
            // 
            // mrLabel1
            // 
            this.mrLabel1.BackColor = System.Drawing.Color.Black;
            this.mrLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel1.ForeColor = System.Drawing.Color.White;
            this.mrLabel1.Location = new System.Drawing.Point(3, 47);
            this.mrLabel1.Name = "mrLabel1";
            this.mrLabel1.Size = new System.Drawing.Size(91, 13);
            this.mrLabel1.TabIndex = 115;
            this.mrLabel1.Text = "Tablo Adı";
            this.mrLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // colShift
            // 
            this.colShift.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colShift.DataPropertyName = "EatTimeId";
            this.colShift.DisplayStyleForCurrentCellOnly = true;
            this.colShift.HeaderText = "Öğünler";
            this.colShift.MinimumWidth = 100;
            this.colShift.Name = "colShift";
            this.colShift.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colShift.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colPzt
            // 
            this.colPzt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colPzt.DataPropertyName = "PztTimeS";
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.colPzt.DefaultCellStyle = dataGridViewCellStyle6;
            this.colPzt.HeaderText = "Pazartesi";
            this.colPzt.Name = "colPzt";
            this.colPzt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPzt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colPzt.Width = 70;
            // 
            // colPzt1
            // 
            this.colPzt1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colPzt1.DataPropertyName = "PztCount";
            this.colPzt1.HeaderText = "";
            this.colPzt1.Name = "colPzt1";
            this.colPzt1.Width = 20;
            // 
            // colSal
            // 
            this.colSal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colSal.DataPropertyName = "SalTimeS";
            this.colSal.HeaderText = "Salı";
            this.colSal.Name = "colSal";
            this.colSal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSal.Width = 70;
            // 
            // colSal1
            // 
            this.colSal1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colSal1.DataPropertyName = "SalCount";
            this.colSal1.HeaderText = "";
            this.colSal1.Name = "colSal1";
            this.colSal1.Width = 20;
            // 
            // colCar
            // 
            this.colCar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colCar.DataPropertyName = "CarTimeS";
            this.colCar.HeaderText = "Çarşamba";
            this.colCar.Name = "colCar";
            this.colCar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colCar.Width = 70;
            // 
            // colCars1
            // 
            this.colCars1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colCars1.DataPropertyName = "CarCount";
            this.colCars1.HeaderText = "";
            this.colCars1.Name = "colCars1";
            this.colCars1.Width = 20;
            // 
            // colPrs
            // 
            this.colPrs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colPrs.DataPropertyName = "PrsTimeS";
            this.colPrs.HeaderText = "Perşembe";
            this.colPrs.Name = "colPrs";
            this.colPrs.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPrs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colPrs.Width = 70;
            // 
            // colPrs1
            // 
            this.colPrs1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colPrs1.DataPropertyName = "PrsCount";
            this.colPrs1.HeaderText = "";
            this.colPrs1.Name = "colPrs1";
            this.colPrs1.Width = 20;
            // 
            // colCum
            // 
            this.colCum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colCum.DataPropertyName = "CumTimeS";
            this.colCum.HeaderText = "Cuma";
            this.colCum.Name = "colCum";
            this.colCum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colCum.Width = 70;
            // 
            // colCum1
            // 
            this.colCum1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colCum1.DataPropertyName = "CumCount";
            this.colCum1.HeaderText = "";
            this.colCum1.Name = "colCum1";
            this.colCum1.Width = 20;
            // 
            // CtsTime
            // 
            this.CtsTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CtsTime.DataPropertyName = "CtsTimeS";
            this.CtsTime.HeaderText = "Cumartesi";
            this.CtsTime.Name = "CtsTime";
            this.CtsTime.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CtsTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CtsTime.Width = 70;
            // 
            // colCrt1
            // 
            this.colCrt1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colCrt1.DataPropertyName = "CtsCount";
            this.colCrt1.HeaderText = "";
            this.colCrt1.Name = "colCrt1";
            this.colCrt1.Width = 20;
            // 
            // col
            // 
            this.col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.col.DataPropertyName = "PazTimeS";
            this.col.HeaderText = "Pazar";
            this.col.Name = "col";
            this.col.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col.Width = 70;
            // 
            // PazCount
            // 
            this.PazCount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PazCount.DataPropertyName = "PazCount";
            this.PazCount.HeaderText = "";
            this.PazCount.Name = "PazCount";
            this.PazCount.Width = 20;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column1.HeaderText = "Sil";
            this.Column1.LinkColor = System.Drawing.Color.White;
            this.Column1.Name = "Column1";
            this.Column1.Text = "Sil";
            this.Column1.UseColumnTextForLinkValue = true;
            this.Column1.VisitedLinkColor = System.Drawing.Color.White;
            this.Column1.Width = 40;
            // 
            // EatTableEdit
            // 
            this.CaptionImage = ((System.Drawing.Image)(resources.GetObject("$this.CaptionImage")));
            this.Controls.Add(this.dxExplorerPanel1);
            this.Controls.Add(this.tabControlEx1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Modül Grubu";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "EatTableEdit";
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

        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel1;
        private WindowsControls.TabControl.TabControlEx tabControlEx1;
        private WindowsControls.TabControl.TabPage tabPage1;
        private ApplicationManager.Controls.UIControl.MrCheckBox chkActive;
        private ApplicationManager.Controls.UIControl.MrLabel label1;
        private ApplicationManager.Controls.UIControl.MrTextBox txtEatTableName;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel1;
        private ApplicationManager.Controls.UIControl.MrDataGridView mrDataGridView1;
        private ApplicationManager.Controls.UIControl.MrTextBox txtEatTableNo;
        private GarriLio.DXUI.DXExplorerBar dxExplorerBar1;
        private ApplicationManager.Controls.UIControl.MrPanel mrPanel1;
        private System.Windows.Forms.DataGridViewComboBoxColumn colShift;
        private DataGridViewFormatColumn colPzt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPzt1;
        private DataGridViewFormatColumn colSal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSal1;
        private DataGridViewFormatColumn colCar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCars1;
        private DataGridViewFormatColumn colPrs;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrs1;
        private DataGridViewFormatColumn colCum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCum1;
        private DataGridViewFormatColumn CtsTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCrt1;
        private DataGridViewFormatColumn col;
        private System.Windows.Forms.DataGridViewTextBoxColumn PazCount;
        private System.Windows.Forms.DataGridViewLinkColumn Column1;
    }
}
