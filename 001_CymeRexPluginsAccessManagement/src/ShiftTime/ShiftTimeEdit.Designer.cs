using System.ComponentModel;

namespace CymeRex.Plugins.AccessManagement.ShiftTime
{
    partial class ShiftTimeEdit
    {
        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel1;
        private WindowsControls.TabControl.TabControlEx tabControlEx1;
        private WindowsControls.TabControl.TabPage tabPage1;
        private System.Data.DataSet _dsCustomerDepartments;

        private System.Data.DataSet _dsCustomerCompanys;
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShiftTimeEdit));
            this.dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxExplorerBar1 = new GarriLio.DXUI.DXExplorerBar();
            this.tabControlEx1 = new WindowsControls.TabControl.TabControlEx();
            this.tabPage1 = new WindowsControls.TabControl.TabPage();
            this.mrPanel1 = new ApplicationManager.Controls.UIControl.MrPanel();
            this.mrLabel1 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.txtShiftTimeNo = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.label1 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.label3 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.txtShiftTimeName = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.dtEndTime = new System.Windows.Forms.DateTimePicker();
            this.label6 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.label2 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.txtDescription = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.dtStartTime = new System.Windows.Forms.DateTimePicker();
            this.chkActive = new ApplicationManager.Controls.UIControl.MrCheckBox();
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
            this.dxExplorerPanel1.Location = new System.Drawing.Point(772, 54);
            this.dxExplorerPanel1.Name = "dxExplorerPanel1";
            this.dxExplorerPanel1.Size = new System.Drawing.Size(198, 244);
            this.dxExplorerPanel1.TabIndex = 0;
            // 
            // dxExplorerBar1
            // 
            this.dxExplorerBar1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.dxExplorerBar1.ForeColor = System.Drawing.Color.White;
            this.dxExplorerBar1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBar1.Image")));
            this.dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            new GarriLio.DXUI.DXExplorerBarItem("1003", "Yeni Kayıt", ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem1.Image"))), new System.Drawing.Rectangle(15, 35, 148, 17), null, new System.Drawing.Font("Verdana", 8F), new GarriLio.DXUI.DXExplorerBarStyle(new GarriLio.Framework.StateStyle(System.Drawing.Color.Honeydew, System.Drawing.Color.Gray, System.Drawing.Color.DarkGray, new System.Drawing.Font("Verdana", 8F), System.Drawing.Color.Blue), new GarriLio.Framework.StateStyle(System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.SteelBlue, new System.Drawing.Font("Verdana", 8F), System.Drawing.Color.Black)), null, true),
            new GarriLio.DXUI.DXExplorerBarItem("1000", "Kaydet", ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem2.Image"))), new System.Drawing.Rectangle(15, 57, 148, 17), null, new System.Drawing.Font("Verdana", 8F), new GarriLio.DXUI.DXExplorerBarStyle(new GarriLio.Framework.StateStyle(System.Drawing.Color.Transparent, System.Drawing.Color.Gray, System.Drawing.Color.SteelBlue, new System.Drawing.Font("Verdana", 8F), System.Drawing.Color.Black), new GarriLio.Framework.StateStyle(System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.SteelBlue, new System.Drawing.Font("Verdana", 8F), System.Drawing.Color.Black)), null, true),
            new GarriLio.DXUI.DXExplorerBarItem("1001", "Sil", ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem3.Image"))), new System.Drawing.Rectangle(15, 79, 148, 17), null, new System.Drawing.Font("Verdana", 8F), new GarriLio.DXUI.DXExplorerBarStyle(new GarriLio.Framework.StateStyle(System.Drawing.Color.Honeydew, System.Drawing.Color.Gray, System.Drawing.Color.DarkGray, new System.Drawing.Font("Verdana", 8F), System.Drawing.Color.Blue), new GarriLio.Framework.StateStyle(System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.SteelBlue, new System.Drawing.Font("Verdana", 8F), System.Drawing.Color.Black)), null, true)});
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 20);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.OfficeXP;
            this.dxExplorerBar1.Size = new System.Drawing.Size(178, 189);
            this.dxExplorerBar1.Style = new GarriLio.DXUI.DXExplorerBarStyle(new GarriLio.Framework.StateStyle(System.Drawing.Color.Honeydew, System.Drawing.Color.Gray, System.Drawing.Color.DarkGray, new System.Drawing.Font("Verdana", 8F), System.Drawing.Color.Blue), new GarriLio.Framework.StateStyle(System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.SteelBlue, new System.Drawing.Font("Verdana", 8F), System.Drawing.Color.Black));
            this.dxExplorerBar1.TabIndex = 13;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new GarriLio.DXUI.DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            // 
            // tabControlEx1
            // 
            this.tabControlEx1.BackColor = System.Drawing.Color.Transparent;
            this.tabControlEx1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tabControlEx1.DrawMode = WindowsControls.TabControl.TabDrawMode.Normal;
            this.tabControlEx1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.tabControlEx1.Location = new System.Drawing.Point(23, 44);
            this.tabControlEx1.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tabControlEx1.Name = "tabControlEx1";
            this.tabControlEx1.SelectedIndex = 0;
            this.tabControlEx1.SelectedTabColor = System.Drawing.Color.Black;
            this.tabControlEx1.SelectedTabFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tabControlEx1.Size = new System.Drawing.Size(733, 522);
            this.tabControlEx1.TabColor = System.Drawing.Color.Silver;
            this.tabControlEx1.TabGradientColor = System.Drawing.Color.Black;
            this.tabControlEx1.TabHeight = 20;
            this.tabControlEx1.TabIndex = 2;
            this.tabControlEx1.Tabs.AddRange(new WindowsControls.TabControl.TabPage[] {
            this.tabPage1});
            this.tabControlEx1.TabsBackColor = System.Drawing.Color.Black;
            this.tabControlEx1.TabsLayout = WindowsControls.TabControl.TabsLayout.MultiRow;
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
            this.tabPage1.Size = new System.Drawing.Size(731, 495);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Genel Bilgiler";
            // 
            // mrPanel1
            // 
            this.mrPanel1.Controls.Add(this.mrLabel1);
            this.mrPanel1.Controls.Add(this.txtShiftTimeNo);
            this.mrPanel1.Controls.Add(this.label1);
            this.mrPanel1.Controls.Add(this.label3);
            this.mrPanel1.Controls.Add(this.txtShiftTimeName);
            this.mrPanel1.Controls.Add(this.dtEndTime);
            this.mrPanel1.Controls.Add(this.label6);
            this.mrPanel1.Controls.Add(this.label2);
            this.mrPanel1.Controls.Add(this.txtDescription);
            this.mrPanel1.Controls.Add(this.dtStartTime);
            this.mrPanel1.Controls.Add(this.chkActive);
            this.mrPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrPanel1.Location = new System.Drawing.Point(0, 0);
            this.mrPanel1.Name = "mrPanel1";
            this.mrPanel1.Size = new System.Drawing.Size(731, 495);
            this.mrPanel1.TabIndex = 120;
            // 
            // mrLabel1
            // 
            this.mrLabel1.BackColor = System.Drawing.Color.Black;
            this.mrLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mrLabel1.ForeColor = System.Drawing.Color.White;
            this.mrLabel1.Location = new System.Drawing.Point(3, 21);
            this.mrLabel1.Name = "mrLabel1";
            this.mrLabel1.Size = new System.Drawing.Size(113, 13);
            this.mrLabel1.TabIndex = 119;
            this.mrLabel1.Text = "Öğün No";
            this.mrLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShiftTimeNo
            // 
            this.txtShiftTimeNo.Enabled = false;
            this.txtShiftTimeNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtShiftTimeNo.Location = new System.Drawing.Point(122, 18);
            this.txtShiftTimeNo.Name = "txtShiftTimeNo";
            this.txtShiftTimeNo.Size = new System.Drawing.Size(165, 21);
            this.txtShiftTimeNo.TabIndex = 118;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 13);
            this.label1.TabIndex = 103;
            this.label1.Text = "Öğün Tanımı";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Black;
            this.label3.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(500, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 13);
            this.label3.TabIndex = 117;
            this.label3.Text = "-";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.Visible = false;
            // 
            // txtShiftTimeName
            // 
            this.txtShiftTimeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtShiftTimeName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtShiftTimeName.Location = new System.Drawing.Point(122, 54);
            this.txtShiftTimeName.Name = "txtShiftTimeName";
            this.txtShiftTimeName.Size = new System.Drawing.Size(597, 21);
            this.txtShiftTimeName.TabIndex = 96;
            // 
            // dtEndTime
            // 
            this.dtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtEndTime.Location = new System.Drawing.Point(521, 15);
            this.dtEndTime.Name = "dtEndTime";
            this.dtEndTime.ShowUpDown = true;
            this.dtEndTime.Size = new System.Drawing.Size(78, 20);
            this.dtEndTime.TabIndex = 116;
            this.dtEndTime.Visible = false;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Black;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(3, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(113, 13);
            this.label6.TabIndex = 110;
            this.label6.Text = "Açıklama";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Black;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(312, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 115;
            this.label2.Text = "Varsayılan Saat";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.Visible = false;
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtDescription.Location = new System.Drawing.Point(122, 92);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(597, 364);
            this.txtDescription.TabIndex = 102;
            // 
            // dtStartTime
            // 
            this.dtStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtStartTime.Location = new System.Drawing.Point(416, 15);
            this.dtStartTime.Name = "dtStartTime";
            this.dtStartTime.ShowUpDown = true;
            this.dtStartTime.Size = new System.Drawing.Size(78, 20);
            this.dtStartTime.TabIndex = 114;
            this.dtStartTime.Visible = false;
            // 
            // chkActive
            // 
            this.chkActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkActive.BackColor = System.Drawing.Color.Black;
            this.chkActive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActive.ForeColor = System.Drawing.Color.White;
            this.chkActive.Location = new System.Drawing.Point(3, 462);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(132, 18);
            this.chkActive.TabIndex = 113;
            this.chkActive.Text = "Aktif";
            this.chkActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActive.UseVisualStyleBackColor = false;
            // 
            // ShiftTimeEdit
            // 
            this.CaptionImage = ((System.Drawing.Image)(resources.GetObject("$this.CaptionImage")));
            this.Controls.Add(this.dxExplorerPanel1);
            this.Controls.Add(this.tabControlEx1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Modül Grubu";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "ShiftTimeEdit";
            this.Panel = this.tabControlEx1;
            this.Size = new System.Drawing.Size(927, 808);
            this.dxExplorerPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEx1)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.mrPanel1.ResumeLayout(false);
            this.mrPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        ApplicationManager.Controls.UIControl.MrCheckBox chkActive;
        ApplicationManager.Controls.UIControl.MrTextBox txtDescription;
        ApplicationManager.Controls.UIControl.MrLabel label6;
        ApplicationManager.Controls.UIControl.MrTextBox txtShiftTimeName;
        ApplicationManager.Controls.UIControl.MrLabel label1;
        ApplicationManager.Controls.UIControl.MrLabel label2;
        private System.Windows.Forms.DateTimePicker dtStartTime;
        ApplicationManager.Controls.UIControl.MrLabel label3;
        private System.Windows.Forms.DateTimePicker dtEndTime;
        ApplicationManager.Controls.UIControl.MrLabel mrLabel1;
        ApplicationManager.Controls.UIControl.MrTextBox txtShiftTimeNo;
        private ApplicationManager.Controls.UIControl.MrPanel mrPanel1;
        private GarriLio.DXUI.DXExplorerBar dxExplorerBar1;


    }
}
