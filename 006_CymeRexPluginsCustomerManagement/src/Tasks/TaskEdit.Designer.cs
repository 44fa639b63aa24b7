namespace CymeRex.Plugins.CustomerManagement.Tasks
{
    partial class TaskEdit
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {         
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskEdit));
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem4 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle7 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle13 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle14 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem3 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle6 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle11 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle12 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem2 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle5 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle8 = new GarriLio.DXUI.DXExplorerBarStyle();
            this.dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxExplorerBar1 = new GarriLio.DXUI.DXExplorerBar();
            this.tabControlEx1 = new WindowsControls.TabControl.TabControlEx();
            this.tabPage1 = new WindowsControls.TabControl.TabPage();
            this.mrPanel1 = new ApplicationManager.Controls.UIControl.MrPanel();
            this.mrLabel1 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.txtTaskCode = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.chkActive = new ApplicationManager.Controls.UIControl.MrCheckBox();
            this.label1 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.txtDescription = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.txtGroupName = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.label6 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.dxExplorerPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEx1)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.mrPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dxExplorerPanel1
            // 
            this.dxExplorerPanel1.AutoSort = true;
            this.dxExplorerPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dxExplorerPanel1.Controls.Add(this.dxExplorerBar1);
            this.dxExplorerPanel1.Image = null;
            this.dxExplorerPanel1.Location = new System.Drawing.Point(748, 16);
            this.dxExplorerPanel1.Name = "dxExplorerPanel1";
            this.dxExplorerPanel1.Size = new System.Drawing.Size(198, 244);
            this.dxExplorerPanel1.TabIndex = 0;
            // 
            // dxExplorerBar1
            // 
            this.dxExplorerBar1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.dxExplorerBar1.ForeColor = System.Drawing.Color.White;
            this.dxExplorerBar1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBar1.Image")));
            dxExplorerBarItem4.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem4.Bounds = new System.Drawing.Rectangle(15, 35, 148, 17);
            dxExplorerBarItem4.Description = null;
            dxExplorerBarItem4.Enabled = true;
            dxExplorerBarItem4.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem4.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem4.Image")));
            dxExplorerBarItem4.Key = "1003";
            stateStyle13.BackColor = System.Drawing.Color.Honeydew;
            stateStyle13.BorderColor = System.Drawing.Color.Gray;
            stateStyle13.FadeColor = System.Drawing.Color.DarkGray;
            stateStyle13.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle13.ForeColor = System.Drawing.Color.Blue;
            dxExplorerBarStyle7.HoverStyle = stateStyle13;
            stateStyle14.BackColor = System.Drawing.Color.Transparent;
            stateStyle14.BorderColor = System.Drawing.Color.Transparent;
            stateStyle14.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle14.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle14.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle7.NormalStyle = stateStyle14;
            dxExplorerBarItem4.Style = dxExplorerBarStyle7;
            dxExplorerBarItem4.Tag = null;
            dxExplorerBarItem4.Text = "Yeni Kayıt";            
            dxExplorerBarItem3.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem3.Bounds = new System.Drawing.Rectangle(15, 57, 148, 17);
            dxExplorerBarItem3.Description = null;
            dxExplorerBarItem3.Enabled = true;
            dxExplorerBarItem3.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem3.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem5.Image")));
            dxExplorerBarItem3.Key = "1000";
            stateStyle11.BackColor = System.Drawing.Color.Transparent;
            stateStyle11.BorderColor = System.Drawing.Color.Gray;
            stateStyle11.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle11.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle11.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle6.HoverStyle = stateStyle11;
            stateStyle12.BackColor = System.Drawing.Color.Transparent;
            stateStyle12.BorderColor = System.Drawing.Color.Transparent;
            stateStyle12.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle12.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle12.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle6.NormalStyle = stateStyle12;
            dxExplorerBarItem3.Style = dxExplorerBarStyle6;
            dxExplorerBarItem3.Tag = null;
            dxExplorerBarItem3.Text = "Kaydet";
            dxExplorerBarItem2.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem2.Bounds = new System.Drawing.Rectangle(15, 79, 148, 17);
            dxExplorerBarItem2.Description = null;
            dxExplorerBarItem2.Enabled = true;
            dxExplorerBarItem2.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem2.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem6.Image")));
            dxExplorerBarItem2.Key = "1001";
            dxExplorerBarStyle5.HoverStyle = stateStyle13;
            dxExplorerBarStyle5.NormalStyle = stateStyle14;
            dxExplorerBarItem2.Style = dxExplorerBarStyle5;
            dxExplorerBarItem2.Tag = null;
            dxExplorerBarItem2.Text = "Sil";
            this.dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            dxExplorerBarItem4,
            dxExplorerBarItem3,
            dxExplorerBarItem2});
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 20);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Grid;
            this.dxExplorerBar1.Size = new System.Drawing.Size(178, 189);
            dxExplorerBarStyle8.HoverStyle = stateStyle13;
            dxExplorerBarStyle8.NormalStyle = stateStyle14;
            this.dxExplorerBar1.Style = dxExplorerBarStyle8;
            this.dxExplorerBar1.TabIndex = 13;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new GarriLio.DXUI.DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            // 
            // tabControlEx1
            // 
            this.tabControlEx1.BackColor = System.Drawing.Color.Transparent;
            this.tabControlEx1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tabControlEx1.DrawMode = WindowsControls.TabControl.TabDrawMode.Default;
            this.tabControlEx1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.tabControlEx1.Location = new System.Drawing.Point(23, 0);
            this.tabControlEx1.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tabControlEx1.Name = "tabControlEx1";
            this.tabControlEx1.SelectedIndex = 0;
            this.tabControlEx1.SelectedTabColor = System.Drawing.Color.Black;
            this.tabControlEx1.SelectedTabFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tabControlEx1.Size = new System.Drawing.Size(707, 558);
            this.tabControlEx1.TabColor = System.Drawing.Color.Silver;
            this.tabControlEx1.TabGradientColor = System.Drawing.Color.Black;
            this.tabControlEx1.TabHeight = 20;
            this.tabControlEx1.TabIndex = 2;
            this.tabControlEx1.Tabs.AddRange(new WindowsControls.TabControl.TabPage[] {
            this.tabPage1});
            this.tabControlEx1.TabsBackColor = System.Drawing.Color.Black;
            this.tabControlEx1.TabsLayout = WindowsControls.TabControl.TabsLayout.LeftRight;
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
            this.tabPage1.Size = new System.Drawing.Size(705, 531);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Genel Bilgiler";    
            // 
            // mrPanel1
            // 
            this.mrPanel1.Controls.Add(this.mrLabel1);
            this.mrPanel1.Controls.Add(this.txtTaskCode);
            this.mrPanel1.Controls.Add(this.chkActive);
            this.mrPanel1.Controls.Add(this.label1);
            this.mrPanel1.Controls.Add(this.txtDescription);
            this.mrPanel1.Controls.Add(this.txtGroupName);
            this.mrPanel1.Controls.Add(this.label6);
            this.mrPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrPanel1.Location = new System.Drawing.Point(0, 0);
            this.mrPanel1.Name = "mrPanel1";
            this.mrPanel1.Size = new System.Drawing.Size(705, 531);
            this.mrPanel1.TabIndex = 111;
            // 
            // mrLabel1
            // 
            this.mrLabel1.BackColor = System.Drawing.Color.Black;
            this.mrLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel1.ForeColor = System.Drawing.Color.White;
            this.mrLabel1.Location = new System.Drawing.Point(3, 27);
            this.mrLabel1.Name = "mrLabel1";
            this.mrLabel1.Size = new System.Drawing.Size(110, 13);
            this.mrLabel1.TabIndex = 112;
            this.mrLabel1.Text = "Görev Kodu";
            this.mrLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTaskCode
            // 
            this.txtTaskCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTaskCode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtTaskCode.Location = new System.Drawing.Point(119, 27);
            this.txtTaskCode.Name = "txtTaskCode";
            this.txtTaskCode.Size = new System.Drawing.Size(571, 21);
            this.txtTaskCode.TabIndex = 1;
            // 
            // chkActive
            // 
            this.chkActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkActive.BackColor = System.Drawing.Color.Black;
            this.chkActive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActive.ForeColor = System.Drawing.Color.White;
            this.chkActive.Location = new System.Drawing.Point(44, 494);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(84, 18);
            this.chkActive.TabIndex = 4;
            this.chkActive.Text = "Aktif";
            this.chkActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActive.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.TabIndex = 103;
            this.label1.Text = "Görev Tanımı";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtDescription.Location = new System.Drawing.Point(119, 81);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(571, 407);
            this.txtDescription.TabIndex = 3;
            // 
            // txtGroupName
            // 
            this.txtGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGroupName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGroupName.Location = new System.Drawing.Point(119, 54);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(571, 21);
            this.txtGroupName.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Black;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(3, 81);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 13);
            this.label6.TabIndex = 110;
            this.label6.Text = "Açıklama";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TaskEdit
            // 
            this.CaptionImage = ((System.Drawing.Image)(resources.GetObject("$this.CaptionImage")));
            this.Controls.Add(this.dxExplorerPanel1);
            this.Controls.Add(this.tabControlEx1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Modül Grubu";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "TaskEdit";
            this.Panel = this.tabControlEx1;
            this.Size = new System.Drawing.Size(860, 605);
            this.dxExplorerPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEx1)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.mrPanel1.ResumeLayout(false);
            this.mrPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel1;
        private WindowsControls.TabControl.TabControlEx tabControlEx1;
        private WindowsControls.TabControl.TabPage tabPage1;
        private System.ComponentModel.IContainer components;
        private ApplicationManager.Controls.UIControl.MrCheckBox chkActive;
        private ApplicationManager.Controls.UIControl.MrTextBox txtDescription;
        private ApplicationManager.Controls.UIControl.MrLabel label6;
        private ApplicationManager.Controls.UIControl.MrTextBox txtGroupName;
        private ApplicationManager.Controls.UIControl.MrLabel label1;
        private ApplicationManager.Controls.UIControl.MrPanel mrPanel1;
        private GarriLio.DXUI.DXExplorerBar dxExplorerBar1;
        private ApplicationManager.Controls.UIControl.MrLabel mrLabel1;
        private ApplicationManager.Controls.UIControl.MrTextBox txtTaskCode;
    }
}
