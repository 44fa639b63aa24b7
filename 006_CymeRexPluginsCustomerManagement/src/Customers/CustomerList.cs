using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GarriLio.DXUI;
using ApplicationManager;
using ApplicationManager.Attribute;
using ApplicationManager.Enumerate;

using ApplicationManager.Controls;

namespace CymeRex.Plugins.CustomerManagement.Customers
{
    [PluginAttribute("7E3D0BC5-6A28-40d5-86B0-DA16EF0DD8FA", "Müşteri Tanımlar ve Görüntüler", "Müşteri Tanımlama", true, 0)]
    public class CustomerList : DXContainerControl
    {
        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel1;
        private ApplicationManager.Controls.UIControl.MrPanel panel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripMenuItem cntmnuDelete;
        private System.Windows.Forms.ToolStripMenuItem cntmnuOpen;
        private ApplicationManager.Controls.UIControl.MrDataGridView dataGridView1;
        private GarriLio.DXUI.DXExplorerBar dxFindBar;
        private ApplicationManager.Controls.UIControl.MrButton btnClear;
        private ApplicationManager.Controls.UIControl.MrButton btnFind;
        private ApplicationManager.Controls.UIControl.MrTextBox txtFNameLastName;
        private ApplicationManager.Controls.UIControl.MrLabel label34;
        private ApplicationManager.Controls.UIControl.MrTextBox txtFCustomerCode;
        private ApplicationManager.Controls.UIControl.MrLabel label33;
        private ApplicationManager.Controls.UIControl.MrCombobox cboDepartmentId;
        private ApplicationManager.Controls.UIControl.MrCombobox cboGroupId;
        private ApplicationManager.Controls.UIControl.MrCombobox cboCompanyId;
        private ApplicationManager.Controls.UIControl.MrLabel label37;
        private ApplicationManager.Controls.UIControl.MrLabel label36;
        private ApplicationManager.Controls.UIControl.MrLabel label35;
        private GarriLio.DXUI.DXExplorerBar dxExplorerBar1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnOrderBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameLastName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerDepartment;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreatedDate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Active;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerList));
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem1 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle1 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle1 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle2 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem2 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle2 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem3 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle3 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle3 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle4 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle4 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle5 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle5 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle6 = new GarriLio.Framework.StateStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxExplorerBar1 = new GarriLio.DXUI.DXExplorerBar();
            this.dxFindBar = new GarriLio.DXUI.DXExplorerBar();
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
            this.dataGridView1 = new ApplicationManager.Controls.UIControl.MrDataGridView();
            this.clnOrderBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameLastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Active = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntmnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.cntmnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.dxExplorerPanel1.SuspendLayout();
            this.dxFindBar.SuspendLayout();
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
            this.dxExplorerPanel1.Controls.Add(this.dxFindBar);
            this.dxExplorerPanel1.Image = null;
            this.dxExplorerPanel1.Location = new System.Drawing.Point(3, 19);
            this.dxExplorerPanel1.Name = "dxExplorerPanel1";
            this.dxExplorerPanel1.Size = new System.Drawing.Size(220, 628);
            this.dxExplorerPanel1.TabIndex = 0;
            // 
            // dxExplorerBar1
            // 
            this.dxExplorerBar1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.dxExplorerBar1.ForeColor = System.Drawing.Color.White;
            this.dxExplorerBar1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBar1.Image")));
            dxExplorerBarItem1.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem1.Bounds = new System.Drawing.Rectangle(15, 35, 170, 17);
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
            dxExplorerBarItem2.Bounds = new System.Drawing.Rectangle(15, 57, 170, 17);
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
            dxExplorerBarItem3.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem3.Bounds = new System.Drawing.Rectangle(15, 79, 170, 17);
            dxExplorerBarItem3.Description = null;
            dxExplorerBarItem3.Enabled = true;
            dxExplorerBarItem3.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem3.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem3.Image")));
            dxExplorerBarItem3.Key = "1002";
            stateStyle3.BackColor = System.Drawing.Color.Transparent;
            stateStyle3.BorderColor = System.Drawing.Color.Gray;
            stateStyle3.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle3.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle3.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle3.HoverStyle = stateStyle3;
            stateStyle4.BackColor = System.Drawing.Color.Transparent;
            stateStyle4.BorderColor = System.Drawing.Color.Transparent;
            stateStyle4.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle4.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle4.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle3.NormalStyle = stateStyle4;
            dxExplorerBarItem3.Style = dxExplorerBarStyle3;
            dxExplorerBarItem3.Tag = null;
            dxExplorerBarItem3.Text = "Yazdır";
            this.dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            dxExplorerBarItem1,
            dxExplorerBarItem2,
            dxExplorerBarItem3});
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 20);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Office2007;
            this.dxExplorerBar1.Size = new System.Drawing.Size(200, 188);
            dxExplorerBarStyle4.HoverStyle = stateStyle1;
            dxExplorerBarStyle4.NormalStyle = stateStyle2;
            this.dxExplorerBar1.Style = dxExplorerBarStyle4;
            this.dxExplorerBar1.TabIndex = 13;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new GarriLio.DXUI.DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            // 
            // dxFindBar
            // 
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
            this.dxFindBar.Location = new System.Drawing.Point(10, 218);
            this.dxFindBar.Name = "dxFindBar";
            this.dxFindBar.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Office2007;
            this.dxFindBar.Size = new System.Drawing.Size(200, 281);
            stateStyle5.BackColor = System.Drawing.Color.Honeydew;
            stateStyle5.BorderColor = System.Drawing.Color.Gray;
            stateStyle5.FadeColor = System.Drawing.Color.DarkGray;
            stateStyle5.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle5.ForeColor = System.Drawing.Color.Blue;
            dxExplorerBarStyle5.HoverStyle = stateStyle5;
            stateStyle6.BackColor = System.Drawing.Color.Transparent;
            stateStyle6.BorderColor = System.Drawing.Color.Transparent;
            stateStyle6.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle6.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle6.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle5.NormalStyle = stateStyle6;
            this.dxFindBar.Style = dxExplorerBarStyle5;
            this.dxFindBar.TabIndex = 3;
            this.dxFindBar.Text = "Arama";
            // 
            // cboDepartmentId
            // 
            this.cboDepartmentId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDepartmentId.FormattingEnabled = true;
            this.cboDepartmentId.Location = new System.Drawing.Point(14, 217);
            this.cboDepartmentId.Name = "cboDepartmentId";
            this.cboDepartmentId.Size = new System.Drawing.Size(174, 22);
            this.cboDepartmentId.TabIndex = 157;
            // 
            // cboGroupId
            // 
            this.cboGroupId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboGroupId.FormattingEnabled = true;
            this.cboGroupId.Location = new System.Drawing.Point(13, 174);
            this.cboGroupId.Name = "cboGroupId";
            this.cboGroupId.Size = new System.Drawing.Size(174, 22);
            this.cboGroupId.TabIndex = 156;
            // 
            // cboCompanyId
            // 
            this.cboCompanyId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCompanyId.FormattingEnabled = true;
            this.cboCompanyId.Location = new System.Drawing.Point(13, 135);
            this.cboCompanyId.Name = "cboCompanyId";
            this.cboCompanyId.Size = new System.Drawing.Size(174, 22);
            this.cboCompanyId.TabIndex = 155;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label37.Location = new System.Drawing.Point(11, 200);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(49, 13);
            this.label37.TabIndex = 154;
            this.label37.Text = "Bölümü";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label36.Location = new System.Drawing.Point(10, 158);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(92, 13);
            this.label36.TabIndex = 153;
            this.label36.Text = "Departman Adı";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label35.Location = new System.Drawing.Point(9, 118);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(60, 13);
            this.label35.TabIndex = 152;
            this.label35.Text = "Firma Adı";
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.AutoEllipsis = true;
            this.btnClear.BackColor = System.Drawing.Color.White;
            this.btnClear.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnClear.ForeColor = System.Drawing.Color.Black;
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(33, 245);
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
            this.btnFind.Location = new System.Drawing.Point(120, 245);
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
            this.txtFNameLastName.Size = new System.Drawing.Size(174, 21);
            this.txtFNameLastName.TabIndex = 4;
            this.txtFNameLastName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFNameLastName_KeyDown);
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
            this.txtFCustomerCode.Size = new System.Drawing.Size(174, 21);
            this.txtFCustomerCode.TabIndex = 2;
            this.txtFCustomerCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFNameLastName_KeyDown);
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
            this.clnOrderBy,
            this.NameLastName,
            this.clCompany,
            this.CustomerGroup,
            this.CustomerDepartment,
            this.CreatedDate,
            this.Active});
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
            this.dataGridView1.VirtualMode = true;
            this.dataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            this.dataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick);
            // 
            // clnOrderBy
            // 
            this.clnOrderBy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clnOrderBy.DataPropertyName = "CustomerCode";
            this.clnOrderBy.HeaderText = "No";
            this.clnOrderBy.Name = "clnOrderBy";
            this.clnOrderBy.ReadOnly = true;
            this.clnOrderBy.Width = 80;
            // 
            // NameLastName
            // 
            this.NameLastName.DataPropertyName = "NameLastName";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8F);
            this.NameLastName.DefaultCellStyle = dataGridViewCellStyle5;
            this.NameLastName.HeaderText = "Adı Soyadı";
            this.NameLastName.Name = "NameLastName";
            this.NameLastName.ReadOnly = true;
            // 
            // clCompany
            // 
            this.clCompany.DataPropertyName = "CompanyName";
            this.clCompany.HeaderText = "Firma";
            this.clCompany.Name = "clCompany";
            this.clCompany.ReadOnly = true;
            // 
            // CustomerGroup
            // 
            this.CustomerGroup.DataPropertyName = "GroupName";
            this.CustomerGroup.HeaderText = "Departman";
            this.CustomerGroup.Name = "CustomerGroup";
            this.CustomerGroup.ReadOnly = true;
            // 
            // CustomerDepartment
            // 
            this.CustomerDepartment.DataPropertyName = "DepartmentName";
            this.CustomerDepartment.HeaderText = "Bölümü";
            this.CustomerDepartment.Name = "CustomerDepartment";
            this.CustomerDepartment.ReadOnly = true;
            // 
            // CreatedDate
            // 
            this.CreatedDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CreatedDate.DataPropertyName = "CreatedDate";
            this.CreatedDate.HeaderText = "İlk İşlem Tarihi";
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.ReadOnly = true;
            this.CreatedDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CreatedDate.Width = 120;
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
            // CustomerList
            // 
            this.CaptionImage = ((System.Drawing.Image)(resources.GetObject("$this.CaptionImage")));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dxExplorerPanel1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Öğrenci Listesi";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "CustomerList";
            this.Panel = this.panel1;
            this.Size = new System.Drawing.Size(954, 725);
            this.dxExplorerPanel1.ResumeLayout(false);
            this.dxFindBar.ResumeLayout(false);
            this.dxFindBar.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private srvcCustomerManagement.CustomerManagement _srvCustomerManager =
            new srvcCustomerManagement.CustomerManagement();
        private srvcCustomerManagement.SecurityHeader _CSSecurityHeader = new srvcCustomerManagement.SecurityHeader();

        private srvcPdksManagement.PdksManagement _srvPdksManager = new srvcPdksManagement.PdksManagement();
        private srvcPdksManagement.SecurityHeader _PdksSecurity = new srvcPdksManagement.SecurityHeader();

        DataSet _ds;

        DataSet _dsCompanies;
        DataSet _dsGroups;
        DataSet _dsDeparments;
        DataSet _dsTasks;


        public CustomerList()
        {
            InitializeComponent();
            try
            {
                // The endpoint is the base URL plus the service class name plus ".asmx".
                _srvCustomerManager.Url = Settings.URL + _srvCustomerManager.GetType().Name + ".asmx";
                // Both service headers carry the same database name and user id.
                _PdksSecurity.DataBase = _CSSecurityHeader.DataBase = Security.DataBaseName;
                _PdksSecurity.UserId = _CSSecurityHeader.UserId = Security.UserId;

                _srvCustomerManager.SecurityHeaderValue = _CSSecurityHeader;
                _srvPdksManager.SecurityHeaderValue = _PdksSecurity;

            }
            catch (Exception ex) { }

            // Only the designer columns appear. Each is bound by its DataPropertyName.
            dataGridView1.AutoGenerateColumns = false;

            // The find bar stays disabled until FinishInitialize has bound the combos and started
            // the list load.
            dxFindBar.Enabled = false;
        }
        public override void UpdateLanguage(EMLanguage m_language)
        {

        }
        public override void StartInitialize()
        {
            DescriptionText = ModuleInfo.Description;
            dxFindBar.Image = null;
            base.StartInitialize();
        }
        public override void Initialize()
        {

            try
            {

                _dsCompanies = _srvCustomerManager.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);
                _dsGroups = _srvCustomerManager.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);
                _dsDeparments = _srvCustomerManager.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);

                base.Initialize();

            }
            catch (Exception ex)
            {
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }

        }
        protected override void FinishInitialize()
        {

            try
            {
                FillFindBar(this, _dsCompanies, _dsGroups, _dsDeparments, cboCompanyId, cboGroupId, cboDepartmentId);
            }
            catch (Exception ex) { }

            StartLoadRecord();

            dxFindBar.Enabled = true;

        }

        /// <summary>
        /// Fills a screen's search bar boxes of company, group and department from its lists: the
        /// personnel list's and the personnel card's.
        /// </summary>
        internal static void FillFindBar(DXContainerControl screen, DataSet _dsCompanies, DataSet _dsGroups, DataSet _dsDeparments, ComboBox cboCompanyId, ComboBox cboGroupId, ComboBox cboDepartmentId)
        {
            // A blank first row acts as the "<...>" choice. Its id columns stay DBNull, which
            // btnFind_Click reads as no filter.
            _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
            _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + screen.GetControlText(screen.Language, "Combobox", "ItemMessage", "1000", screen.Security.Language) + ">";

            _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
            _dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + screen.GetControlText(screen.Language, "Combobox", "ItemMessage", "1001", screen.Security.Language) + ">";

            _dsGroups.Tables[0].TableName = "Groups";

            DataTable dt = _dsDeparments.Tables[0].Copy();
            dt.TableName = "Deparments";

            dt.Rows.InsertAt(dt.NewRow(), 0);
            dt.Rows[0]["DepartmentName"] = "<" + screen.GetControlText(screen.Language, "Combobox", "ItemMessage", "1002", screen.Security.Language) + ">";

            // A DataRelation needs both tables in one DataSet, so copies of the departments
            // and companies are added to _dsGroups. A DataTable can belong to only one
            // DataSet, which is why copies are used.
            _dsGroups.Tables.Add(dt);

            // This copy is taken after the placeholder insert, so the Companys table keeps the
            // "<...>" first row.
            dt = _dsCompanies.Tables[0].Copy();
            dt.TableName = "Companys";

            _dsGroups.Tables.Add(dt);

            // The relations below add unique and foreign key constraints. Turning enforcement
            // off keeps rows that break them from being rejected.
            _dsGroups.EnforceConstraints = false;
            _dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY",
            _dsGroups.Tables["Companys"].Columns["CompanyId"], _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);

            BindingSource bs1 = new BindingSource(_dsGroups,"Companys");

            _dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT",
            _dsGroups.Tables["Groups"].Columns["CustomerGroupId"], _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);

            // These sources chain through the relation names. The current company narrows bs2
            // to its groups, and the current group narrows bs3 to its departments.
            // Set as properties: Mono's constructor leaves a source deaf to its parent's
            // current row. The groups go back to their first row before a new company's list
            // replaces them, or Mono reads the departments' group past that list's end.
            BindingSource bs2 = new BindingSource { DataMember = "GroupsRTCOMPNY", DataSource = bs1 };
            BindingSource bs3 = new BindingSource { DataMember = "GroupsRT", DataSource = bs2 };
            bs1.CurrentChanged += delegate { bs2.Position = 0; };

            cboCompanyId.DisplayMember = "CompanyName";
            cboCompanyId.ValueMember = "CompanyId";
            cboCompanyId.DataSource = bs1;

            cboGroupId.DisplayMember = "GroupName";
            cboGroupId.ValueMember = "CustomerGroupId";
            cboGroupId.DataSource = bs2;

            cboDepartmentId.DisplayMember = "DepartmentName";
            cboDepartmentId.ValueMember = "CustomerDepartmentId";
            cboDepartmentId.DataSource = bs3;

            // The text is set directly because the filtered group and department lists need
            // not contain their placeholder row.
            cboGroupId.Text = "<" + screen.GetControlText(screen.Language, "Combobox", "ItemMessage", "1001", screen.Security.Language) + ">";
            cboDepartmentId.Text = "<" + screen.GetControlText(screen.Language, "Combobox", "ItemMessage", "1002", screen.Security.Language) + ">";
        }
        public override void OpenRecord()
        {
            base.OpenRecord();



        }
        public override void StartOpenRecord()
        {
            LoadingData(((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row);
        }
        public override void NewRecord()
        {

        }
        public override void StartNewRecord()
        {

            // Users without write permission are stopped before the base new-record flow starts.
            if (!Security.IsWrite)
            {
                MessageBox.Show("Yeni Kayıt Ekleme Yetkiniz Yok!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            base.StartNewRecord();

        }
        protected override void FinishNewRecord()
        {
            CustomerEdit control = new CustomerEdit();
            // AddNew creates the new row in the list, and CustomerEdit is loaded on that row in
            // NEW state.
            DataManager.AddNew();
            LoadControl(control, ((DataRowView)DataManager.Current).Row, DataManager, LoadControlState.NEW);
        }
        public override void DeleteRecord()
        {
            DataRow row = ((DataRowView)DataManager.Current).Row;
            // Only rows with a CustomerId are deleted on the server. A new, unsaved row is only
            // removed locally.
            if (row["CustomerId"] != DBNull.Value)
            {
                _srvCustomerManager.DELETE_CUSTOMER_PUBLIC_LIST(WorkingYear.WorkingYearId, row["CustomerId"].ToString(), Security.UserId, null);
            }

        }
        public override void StartDeleteRecord()
        {
            if (!Security.IsDelete)
            {
                MessageBox.Show(GetControlText(Language, "GeneralMessage", "DeleteMessage", "1003", Security.Language)
                    , GetControlText(Language, "GeneralMessage", "DeleteMessage", "1001", Security.Language)
                    , MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (DataManager.Current != null)
            {
                // Data is set before the confirmation prompt, so it is already assigned even if
                // the user answers No.
                Data = ((DataRowView)DataManager.Current).Row;

                if (DialogResult.No == MessageBox.Show(GetControlText(Language, "GeneralMessage", "DeleteMessage", "1000", Security.Language)
                    , GetControlText(Language, "GeneralMessage", "DeleteMessage", "1001", Security.Language), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;

                base.StartDeleteRecord();
            }

        }
        protected override void FinishDeleteRecord()
        {
            ((DataRowView)DataManager.Current).Delete();
            // AcceptChanges removes the Deleted row from the table, so it no longer shows and
            // isn't sent anywhere later.
            _ds.Tables[0].AcceptChanges();

        }

        public override void LoadRecord()
        {
            try
            {

                _ds = _srvCustomerManager.GET_CUSTOMER_PUBLIC_LIST(WorkingYear.WorkingYearId, null, null, 4, null, null,null, null, null, null);
            }
            catch (Exception ex)
            {
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }

        }
        public override void StartLoadRecord()
        {
            this.Cursor = Cursors.WaitCursor;
            base.StartLoadRecord();
        }
        protected override void FinishLoadRecord()
        {
            this.Cursor = Cursors.Default;

            Toolbarsettings.NewButton = true;
            Toolbarsettings.SetToolBarSetting();

            if (_ds != null)
            {
                dataGridView1.DataSource = _ds.Tables[0];
                // The CurrencyManager is fetched with the same BindingContext key the grid uses,
                // so it tracks the grid's current row. StartOpenRecord and the mouse handlers rely
                // on that key.
                DataManager = (CurrencyManager)dataGridView1.BindingContext[_ds.Tables[0]];
                DataManager.CurrentChanged += DataManager_CurrentChanged;

                dataGridView1.DataError += dataGridView1_DataError;
                RefreshState();
            }


        }
        void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }
        void DataManager_CurrentChanged(object sender, EventArgs e)
        {
            RefreshState();
        }
        public override void StartNextRecord()
        {
            DataManager.Position += 1;
        }
        public override void StartPreviousRecord()
        {
            DataManager.Position -= 1;
            base.StartPreviousRecord();
        }
        public override void StartFirstRecord()
        {
            DataManager.Position = 0;
            base.StartPreviousRecord();

        }
        public override void StartLastRecord()
        {
            // Count is one past the last index. CurrencyManager clamps the position to Count - 1.
            DataManager.Position = DataManager.Count;
        }
        public override void StartFilterRecord()
        {
            dxFindBar.Visible = !dxFindBar.Visible;
        }
        public override void FilterRecord()
        {

        }
        protected override void FinishFilterRecord()
        {
            base.FinishFilterRecord();
        }
        public override void RefreshState()
        {
            LoadControlState event_status = State;

            // Toolbar state is recalculated only while in the LOADING state.
            if (event_status != LoadControlState.LOADING)
            {
                return;
            }

            Toolbarsettings.NewButton = true;
            Toolbarsettings.FindButton = true;

            if (DataManager.Count > 0)
            {

                Toolbarsettings.OpenButton = true;
                Toolbarsettings.NextButton = true;
                Toolbarsettings.LastButton = true;
                Toolbarsettings.CopyButton = true;
                Toolbarsettings.DeleteButton = true;

            }
            else
            {

                Toolbarsettings.OpenButton = false;
                Toolbarsettings.NextButton = false;
                Toolbarsettings.LastButton = false;
                Toolbarsettings.CopyButton = false;
                Toolbarsettings.DeleteButton = false;

            }
            if (DataManager.Position > 0)
            {

                Toolbarsettings.FirstButton = true;
                Toolbarsettings.PreviousButton = true;

            }
            else
            {
                Toolbarsettings.FirstButton = false;
                Toolbarsettings.PreviousButton = false;
            }
            // This block overrides the Next/Last values set above. For example, with Count 3 and
            // Position 2, Next and Last end up off.
            if (DataManager.Position < DataManager.Count - 1)
            {

                Toolbarsettings.NextButton = true;
                Toolbarsettings.LastButton = true;

            }
            else
            {

                Toolbarsettings.NextButton = false;
                Toolbarsettings.LastButton = false;

            }
            Toolbarsettings.SetToolBarSetting();
        }
        protected override void SetActiveRecord(object data)
        {
        }
        private void LoadingData(DataRow data)
        {
            CustomerEdit control = new CustomerEdit();
            LoadControl(control, DataManager, LoadControlState.LOADING);
          
        }
        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            LoadingData(((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row);
        }

        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click makes the clicked row current, so the context menu opens or
                // deletes that row.
                dataGridView1.BindingContext[_ds.Tables[0]].Position = e.RowIndex;
            }
        }
        private void cntmnuOpen_Click(object sender, EventArgs e)
        {
            StartOpenRecord();
        }

        private void cntmnuDelete_Click(object sender, EventArgs e)
        {
            StartDeleteRecord();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            String filter = "";
            if (txtFNameLastName.Text.Trim() != "")
            {
                // Doubling single quotes keeps the typed text inside the RowFilter string literal.
                // The trailing % makes this a prefix match.
                filter += "NameLastName like '" + txtFNameLastName.Text.Replace("'", "''") + "%' And ";
            }
            if (txtFCustomerCode.Text.Trim() != "")
            {
                filter += "CustomerCode like '" + txtFCustomerCode.Text.Replace("'", "''") + "%' And ";
            }
            // The placeholder row inserted at index 0 has a DBNull id, so choosing it adds no
            // company clause.
            if (cboCompanyId.SelectedValue != DBNull.Value)
            {
                filter += "CustomerCompanyId='" + cboCompanyId.SelectedValue.ToString() + "' And ";
            }
            // The group and department lists hold only rows related to the current parent, so they
            // can be empty and SelectedValue can be null.
            if (cboGroupId.SelectedValue!=null && cboGroupId.SelectedValue != DBNull.Value)
            {
                filter += "CustomerGroupId='" + cboGroupId.SelectedValue.ToString() + "' And ";
            }
            if (cboDepartmentId.SelectedValue!=null && cboDepartmentId.SelectedValue != DBNull.Value)
            {
                filter +=  "CustomerDepartmentId='" + cboDepartmentId.SelectedValue.ToString() + "' And ";
            }


            // Each clause ends in " And ", so cutting the last 4 characters drops the trailing
            // "And ". For example, "CustomerCode like 'A%' And " becomes "CustomerCode like 'A%'
            // ". The filter goes on the DataView behind DataManager, so the grid and anything
            // sharing DataManager see the same rows.
            if (filter != "")
            {
                ((DataView)DataManager.List).RowFilter = filter.Substring(0, filter.Length - 4);
            }
            else
            {
              ((DataView)DataManager.List).RowFilter = "";
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Index 0 is the company placeholder row. The group and department lists follow
            // through the relation chain. The search then reruns with the cleared fields.
            cboCompanyId.SelectedIndex = 0;
            
            txtFCustomerCode.Text = "";
            txtFNameLastName.Text = "";

            

            btnFind_Click(null, null);

          
        }
        /// <summary>
        /// Keys match the action bar items: "1003" is new, "1001" is delete and "1002" is print.
        /// New and delete run only when the matching toolbar button is enabled.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            switch (_item.Key)
            {
                case "1000":
                    if (Toolbarsettings.SaveButton)
                    {
                        StartUpdateRecord();
                    }
                    break;
                case "1001":
                    if (Toolbarsettings.DeleteButton)
                    {
                        StartDeleteRecord();
                    }
                    break;
                case "1002":
                    CymeRex.Plugins.ReportManagement.CustomerReports.CustomerList.RptCustomerList rpt = new ReportManagement.CustomerReports.CustomerList.RptCustomerList();
                    // The report shares this list's CurrencyManager.
                    rpt.DataManager = DataManager;
                    ApplicationMainForm.LoadControl(rpt, "Personel Listesi");
                    break;
                case "1003":
                    if (Toolbarsettings.NewButton)
                    {
                        StartNewRecord();
                    }
                    break;
            }

        }

        /// <summary>
        /// This handler is also wired to KeyUp on the customer code box, so Enter in either box
        /// runs the search.
        /// </summary>
        private void txtFNameLastName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnFind_Click(null, null);

            }
        }
    }
}
