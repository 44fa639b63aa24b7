/*
 * Lists visitor cards from a smart-card web service in a grid and lets the user read a card, edit
 * its number, label, description and active flag, then save or delete it. The constructor points
 * the service proxy at a URL built from base settings, Initialize loads the card table into
 * dsCardList, and FinishInitialize binds it to the grid. Save and delete follow the base class's
 * Start, then action, then Finish stages: each Start override validates and copies form values
 * into the m-fields, the middle stage sends them to the service, and the Finish stage patches the
 * local table instead of reloading it. Selecting a grid row, or reading a known card, copies that
 * row back into the edit fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Resources;
using System.Security.Cryptography;

using ApplicationManager;
using ApplicationManager.Controls;
using ApplicationManager.Controls.UIControl;
using ApplicationManager.Attribute;

using GarriLio.DXUI.Interface;

namespace CymeRex.Plugins.GuestManagement.CardList
{
    /// <summary>
    /// Registers this control with the plugin host; the Turkish strings are its description and
    /// title.
    /// </summary>
    [PluginAttribute("621EE45C-15F9-47e3-8A49-1A5DCCC16CA6", "Ziyaretci Kartı Tanımlar ve Görüntüler.", "Ziyaretci Kartları", true, 0)]
    public class CardList : DXContainerControl
    {
        #region COMPONENTS
        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel1;
        private MrPanel panel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripMenuItem cntmnuDelete;
        private System.Windows.Forms.ToolStripMenuItem cntmnuOpen;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private MrDataGridView dataGridView1;
        private MrLabel label1;
        private MrTextBox txtCardNumber;
        private MrCheckBox checkBox1;
        private MrButton txtClear;
        private MrButton btnReadCard;
        private MrLabel label2;
        private MrTextBox txtCardLabel;
        private MrTextBox txtDescription;
        private MrLabel label3;
        private MrPictureBox pictureBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnOrderBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameLastName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Active;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreatedDate;
        private GarriLio.DXUI.DXExplorerBar dxExplorerBar1;
        /// <summary>
        /// Filled by Initialize; its Tables[0] is both the grid's data source and the local copy
        /// that the Finish stages keep in step after each save or delete.
        /// </summary>
        private System.Data.DataSet dsCardList;

        /// <summary>
        /// Designer layout. The explorer bar gets two items keyed "1003" and "1001", which
        /// dxExplorerBar1_SelectedChange and UpdateLanguage use, and the grid columns bind through
        /// DataPropertyName to CardNumber, CardLabel, Description, Active and ModifiedDate.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardList));
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem3 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle1 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle1 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle2 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem4 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle2 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle3 = new GarriLio.DXUI.DXExplorerBarStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxExplorerBar1 = new GarriLio.DXUI.DXExplorerBar();
            this.panel1 = new MrPanel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.txtDescription = new MrTextBox();
            this.checkBox1 = new MrCheckBox();
            this.txtClear = new MrButton();
            this.btnReadCard = new MrButton();
            this.txtCardLabel = new MrTextBox();
            this.txtCardNumber = new MrTextBox();
            this.pictureBox1 = new MrPictureBox();
            this.label3 = new MrLabel();
            this.label2 = new MrLabel();
            this.label1 = new MrLabel();
            this.dataGridView1 = new MrDataGridView();
            this.clnOrderBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameLastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Active = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntmnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.cntmnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.dxExplorerPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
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
            this.dxExplorerBar1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBar1.Image")));
            dxExplorerBarItem3.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem3.Bounds = new System.Drawing.Rectangle(15, 35, 146, 17);
            dxExplorerBarItem3.Description = null;
            dxExplorerBarItem3.Enabled = true;
            dxExplorerBarItem3.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem3.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem3.Image")));
            dxExplorerBarItem3.Key = "1003";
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
            dxExplorerBarItem3.Style = dxExplorerBarStyle1;
            dxExplorerBarItem3.Tag = null;
            dxExplorerBarItem3.Text = "Yeni Kayıt";
            dxExplorerBarItem4.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem4.Bounds = new System.Drawing.Rectangle(15, 57, 146, 17);
            dxExplorerBarItem4.Description = null;
            dxExplorerBarItem4.Enabled = true;
            dxExplorerBarItem4.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem4.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem4.Image")));
            dxExplorerBarItem4.Key = "1001";
            dxExplorerBarStyle2.HoverStyle = stateStyle1;
            dxExplorerBarStyle2.NormalStyle = stateStyle2;
            dxExplorerBarItem4.Style = dxExplorerBarStyle2;
            dxExplorerBarItem4.Tag = null;
            dxExplorerBarItem4.Text = "Sil";
            this.dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            dxExplorerBarItem3,
            dxExplorerBarItem4});
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 20);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = DXRenderMode.Office2007;
            this.dxExplorerBar1.Size = new System.Drawing.Size(176, 188);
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
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.panel1.Location = new System.Drawing.Point(208, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(726, 628);
            this.panel1.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.txtDescription);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox1);
            this.splitContainer1.Panel1.Controls.Add(this.txtClear);
            this.splitContainer1.Panel1.Controls.Add(this.btnReadCard);
            this.splitContainer1.Panel1.Controls.Add(this.txtCardLabel);
            this.splitContainer1.Panel1.Controls.Add(this.txtCardNumber);
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox1);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView1);
            this.splitContainer1.Size = new System.Drawing.Size(724, 626);
            this.splitContainer1.SplitterDistance = 151;
            this.splitContainer1.TabIndex = 0;
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.Location = new System.Drawing.Point(324, 64);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(386, 61);
            this.txtDescription.TabIndex = 7;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.ForeColor = System.Drawing.Color.White;
            this.checkBox1.Location = new System.Drawing.Point(247, 129);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(89, 18);
            this.checkBox1.TabIndex = 6;
            this.checkBox1.Text = "Aktif";
            this.checkBox1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // txtClear
            // 
            this.txtClear.BackColor = System.Drawing.Color.White;
            this.txtClear.ForeColor = System.Drawing.Color.Black;
            this.txtClear.Location = new System.Drawing.Point(511, 37);
            this.txtClear.Name = "txtClear";
            this.txtClear.Size = new System.Drawing.Size(78, 21);
            this.txtClear.TabIndex = 5;
            this.txtClear.Text = "Temizle";
            this.txtClear.UseVisualStyleBackColor = false;
            this.txtClear.Click += new System.EventHandler(this.txtClear_Click);
            // 
            // btnReadCard
            // 
            this.btnReadCard.BackColor = System.Drawing.Color.White;
            this.btnReadCard.ForeColor = System.Drawing.Color.Black;
            this.btnReadCard.Location = new System.Drawing.Point(511, 10);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Size = new System.Drawing.Size(78, 21);
            this.btnReadCard.TabIndex = 4;
            this.btnReadCard.Tag = "0";
            this.btnReadCard.Text = "Kart Oku";
            this.btnReadCard.UseVisualStyleBackColor = false;
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
            // 
            // txtCardLabel
            // 
            this.txtCardLabel.Location = new System.Drawing.Point(324, 37);
            this.txtCardLabel.Name = "txtCardLabel";
            this.txtCardLabel.Size = new System.Drawing.Size(181, 21);
            this.txtCardLabel.TabIndex = 2;
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.BackColor = System.Drawing.Color.White;
            this.txtCardNumber.Location = new System.Drawing.Point(324, 10);
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.Size = new System.Drawing.Size(181, 21);
            this.txtCardNumber.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(221, 145);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 74;
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(230, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Açıklama";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(230, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Kart Etiketi";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(230, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Kart Numarası";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.colDescription,
            this.Active,
            this.CreatedDate});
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
            this.dataGridView1.Size = new System.Drawing.Size(724, 471);
            this.dataGridView1.TabIndex = 5;
            this.dataGridView1.CurrentCellChanged += new System.EventHandler(this.dataGridView1_CurrentCellChanged);
            // 
            // clnOrderBy
            // 
            this.clnOrderBy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clnOrderBy.DataPropertyName = "CardNumber";
            this.clnOrderBy.HeaderText = "Kart Numarası";
            this.clnOrderBy.Name = "clnOrderBy";
            this.clnOrderBy.ReadOnly = true;
            this.clnOrderBy.Width = 120;
            // 
            // NameLastName
            // 
            this.NameLastName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NameLastName.DataPropertyName = "CardLabel";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8F);
            this.NameLastName.DefaultCellStyle = dataGridViewCellStyle5;
            this.NameLastName.HeaderText = "Kart Etiketi";
            this.NameLastName.Name = "NameLastName";
            this.NameLastName.ReadOnly = true;
            this.NameLastName.Width = 110;
            // 
            // colDescription
            // 
            this.colDescription.DataPropertyName = "Description";
            this.colDescription.HeaderText = "Açıklama";
            this.colDescription.Name = "colDescription";
            this.colDescription.ReadOnly = true;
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
            this.CreatedDate.HeaderText = "Değiştirme Tarihi";
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.ReadOnly = true;
            this.CreatedDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CreatedDate.Width = 130;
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
            // CardList
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dxExplorerPanel1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Modül Grupları";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "CardList";
            this.Panel = this.panel1;
            this.Size = new System.Drawing.Size(759, 725);
            this.dxExplorerPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Service proxy shared by load, save and delete; its Url and security header are set in
        /// the constructor.
        /// </summary>
        private srvcSmartCardManagement.SmartCardManagement _srvSmartCardManager = new srvcSmartCardManagement.SmartCardManagement();
        private srvcSmartCardManagement.SecurityHeader _SecurityHeader = new srvcSmartCardManagement.SecurityHeader();
        
        #region CONSTRUCTOR VE COMPONENTS

        public CardList()
        {
            InitializeComponent();

            try
            {
                // Builds the endpoint as the settings URL plus the proxy's type name and ".asmx";
                // any failure here or below is swallowed so the control still constructs.
                this._srvSmartCardManager.Url = base.Settings.URL + this._srvSmartCardManager.GetType().Name + ".asmx";

                this._SecurityHeader.DataBase = base.Security.DataBaseName;
                this._SecurityHeader.UserId = base.Security.UserId;
                this._srvSmartCardManager.SecurityHeaderValue = this._SecurityHeader;
            }
            catch
            {
            }

            // Keeps the grid to the five designer columns instead of adding one per table column.
            this.dataGridView1.AutoGenerateColumns = false;
        }
        #endregion

        #region UPDATELANGUAGE VE STARTINITIALIZE
        /// <summary>
        /// DİL GÜNCELLENMESİ AYARLARI...
        /// </summary>
        /// <param name="m_language"></param>
        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            foreach (GarriLio.DXUI.DXExplorerBarItem itm in this.dxExplorerBar1.Items)
            {
                // Replaces each designer text with the text looked up by the item's Key for the
                // current language.
                itm.Text = base.GetControlText(base.Language, "DxExplorerBar", "ItemMessage", itm.Key, base.Security.Language);
            }
        }

        public override void StartInitialize()
        {
            base.StartInitialize();
        }


        /// <summary>
        /// BAŞLANGIÇ DEĞERLERİ VE AYARLARI...
        /// </summary>
        public override void Initialize()
        {
            try
            {
                // Loads the card list; the literal 2 is the same value that UpdateRecord and
                // DeleteRecord send to SET_SMARTCARD_CARD.
                this.dsCardList = this._srvSmartCardManager.GET_SMARTCARD_CARDS(null, null, (int)2, null, null, null);

                base.Initialize();
            }
            catch (Exception ex)
            {
                base.ErrorMessage(ex.Message);
                // On a load failure the error is shown and the current thread is aborted, so
                // base.Initialize is never reached.
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        /// <summary>
        /// BAŞLANGIÇTA TANIMLAR BİTTİKTEN SONRA... 
        /// </summary>
        protected override void FinishInitialize()
        {
            this.dataGridView1.DataSource = this.dsCardList.Tables[0];
            // Enables save and delete, which dxExplorerBar1_SelectedChange checks before starting
            // either action.
            base.Toolbarsettings.SaveButton = true;
            base.Toolbarsettings.DeleteButton = true;
            base.Toolbarsettings.SetToolBarSetting();

            base.FinishInitialize();
        }
        #endregion

        #region KAYIT İŞLEMLERİ..
        /// <summary>
        /// Values captured by a Start stage and read by the later service call and Finish stage.
        /// </summary>
        string mCardNumber;
        string mCardLabel;
        string mDescription;
        bool mActive;

        /// <summary>
        /// KAYITTAN ÖNCE İLK KONTROLLER...
        /// </summary>
        public override void StartUpdateRecord()
        {
            try
            {
                // Rejects an empty or whitespace-only number before any padding.
                if (this.txtCardNumber.Text.Trim() == "")
                    throw new Exception("Kart Numarası Boş Girilemez!");

                // Pads to the smallest of 8, 14 or 16 characters that fits; for example "1A2B"
                // becomes "00001A2B", and a 10-character entry becomes 14 characters with four
                // leading zeros. Anything over 16 is rejected.
                if (this.txtCardNumber.Text.Length <= 8)
                    this.txtCardNumber.Text = this.txtCardNumber.Text.PadLeft(8, '0');
                else if (this.txtCardNumber.Text.Length <= 14)
                    this.txtCardNumber.Text = this.txtCardNumber.Text.PadLeft(14, '0');
                else if (this.txtCardNumber.Text.Length <= 16)
                    this.txtCardNumber.Text = this.txtCardNumber.Text.PadLeft(16, '0');
                else
                    throw new Exception("Kart Numarası En fazla 16 karakter olabilir");

                try
                {
                    // Used only as a hex-digit check; the parsed value is discarded and any parse
                    // failure is reported as an invalid number.
                    Int64.Parse(this.txtCardNumber.Text, System.Globalization.NumberStyles.HexNumber);
                }
                catch
                {
                    throw new Exception("Kart Numarası Geçerli Değil. Kontrol edip tekrar deneyiniz!");
                }

                // Stored in upper case so the later Select in FinishUpdateRecord matches the same
                // form that is sent to the service.
                this.mCardNumber = this.txtCardNumber.Text.ToUpper();
                this.mCardLabel = this.txtCardLabel.Text;
                this.mDescription = this.txtDescription.Text;
                this.mActive = this.checkBox1.Checked;

                // Only called after validation passes, so a rejected entry never reaches
                // UpdateRecord.
                base.StartUpdateRecord();
            }
            catch (Exception ex)
            {
                base.ErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// KAYIT İŞLEMLERİ...
        /// </summary>
        public override void UpdateRecord()
        {
            try
            {
                // The false argument sends a save; DeleteRecord sends the same call with true.
                this._srvSmartCardManager.SET_SMARTCARD_CARD(this.mCardNumber, this.mCardLabel, this.mDescription, 2, base.Security.UserId, this.mActive, false, null);

                base.UpdateRecord();
            }
            catch (Exception ex)
            {
                base.ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        /// <summary>
        /// KAYITTAN SONRA...
        /// </summary>
        protected override void FinishUpdateRecord()
        {

            // Finds the saved card in the local table by its number: a new number adds a row, an
            // existing one updates it in place.
            DataRow[] rows = this.dsCardList.Tables[0].Select("CardNumber='" + this.mCardNumber + "'");
            if (rows.Length == 0)
            {
                DataRow newRow = this.dsCardList.Tables[0].NewRow();
                newRow["CardNumber"] = this.mCardNumber;
                newRow["CardLabel"] = this.mCardLabel;
                newRow["Description"] = this.mDescription;
                newRow["Active"] = this.mActive;
                // The local timestamp is shown until the list is next loaded from the service.
                newRow["ModifiedDate"] = DateTime.Now;

                this.dsCardList.Tables[0].Rows.Add(newRow);
                // Marks the row unchanged so the table holds no pending edits for rows the service
                // already stored.
                newRow.AcceptChanges();
            }
            else
            {
                rows[0]["CardLabel"] = this.mCardLabel;
                rows[0]["Description"] = this.mDescription;
                rows[0]["Active"] = this.mActive;
                rows[0]["ModifiedDate"] = DateTime.Now;

                rows[0].AcceptChanges();
            }

            this.dataGridView1.Refresh();

            MessageBox.Show("Kayıt İşlemi Tamamlandı!", "KAYIT");
            base.FinishUpdateRecord();
        }
        #endregion

        #region KART SİLME
        /// <summary>
        /// SİLME İŞLEMİNDEN ÖNCE İLK KONTROL İŞLEMİ...
        /// </summary>
        public override void StartDeleteRecord()
        {
            try
            {
                if (this.txtCardNumber.Text.Trim() == "")
                    throw new Exception("Kart Numarası Boş Girilemez!");

                if (this.txtCardNumber.Text.Length <= 8)
                    this.txtCardNumber.Text = this.txtCardNumber.Text.PadLeft(8, '0');
                else if (this.txtCardNumber.Text.Length <= 14)
                    this.txtCardNumber.Text = this.txtCardNumber.Text.PadLeft(14, '0');
                else if (this.txtCardNumber.Text.Length <= 16)
                    this.txtCardNumber.Text = this.txtCardNumber.Text.PadLeft(16, '0');
                else
                    throw new Exception("Kart Numarası En fazla 16 karakter olabilir");

                try
                {
                    Int64.Parse(this.txtCardNumber.Text, System.Globalization.NumberStyles.HexNumber);
                }
                catch
                {
                    throw new Exception("Kart Numarası Geçerli Değil. Kontrol edip tekrar deneyiniz!");
                }

                // The text is already padded, so PadLeft(8) leaves it as is; ToUpper makes it
                // match the upper-case numbers stored on save.
                DataRow[] ddd = this.dsCardList.Tables[0].Select("CardNumber='" + this.txtCardNumber.Text.PadLeft(8, '0').ToUpper() + "'");

                // Only cards present in the loaded list can be deleted.
                if (ddd.Length == 0)
                    throw new Exception("Silmek istediğiniz Kart Listede Yok. Listede Bulunan Mevcut Kartları Silebilirsiniz!");

                // Answering No returns before base.StartDeleteRecord, so nothing is sent to the
                // service.
                if (MessageBox.Show(this.txtCardNumber.Text + " (" + this.txtCardLabel.Text + ") Numaralı Kartı Silmek İstiyormusunuz?", this.txtCardLabel.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;


                this.mCardNumber = this.txtCardNumber.Text;
                this.mCardLabel = this.txtCardLabel.Text;
                this.mDescription = this.txtDescription.Text;
                this.mActive = this.checkBox1.Checked;

                base.StartDeleteRecord();

            }
            catch (Exception ex)
            {
                base.ErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// SİLME İŞLEMLERİ...
        /// </summary>
        public override void DeleteRecord()
        {
            try
            {
                // Same call as the save but with the true argument, which asks for deletion.
                this._srvSmartCardManager.SET_SMARTCARD_CARD(this.mCardNumber, this.mCardLabel, this.mDescription, 2, base.Security.UserId, this.mActive, true, null);
                base.DeleteRecord();
            }
            catch (Exception ex)
            {
                base.ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        /// <summary>
        /// SİLME İŞLEMİNDEN SONRA DEĞERLERİN AYARLANMASI...
        /// </summary>
        protected override void FinishDeleteRecord()
        {
            DataRow[] row = this.dsCardList.Tables[0].Select("CardNumber='" + this.mCardNumber + "'");
            if (row.Length > 0)
                this.dsCardList.Tables[0].Rows.Remove(row[0]);

            this.dataGridView1.Refresh();
            base.FinishDeleteRecord();
        }
        #endregion

        #region OKUMA İŞLEMLERİ
        
        /// <summary>
        /// KART OKUMA İŞLEMİ...
        /// </summary>
        private void btnReadCard_Click(object sender, EventArgs e)
        {
            // The currency manager for the bound table drives which grid row is current.
            CurrencyManager cm = (CurrencyManager)this.dataGridView1.BindingContext[this.dsCardList.Tables[0]];
            string SerialNo = "";
            try
            {

                // Asks the reader for a card serial; failures land in the catch below.
                SerialNo = base.Reader.SelectCard(Convert.ToInt16(1000));
                this.txtCardNumber.Text = SerialNo;
                this.checkBox1.Checked = true;

                DataRow[] row = this.dsCardList.Tables[0].Select("CardNumber='" + SerialNo + "'");
                // For a known card, moving cm.Position makes its row current, which raises
                // dataGridView1_CurrentCellChanged and refills all fields from the stored row.
                if (row.Length > 0)
                {
                    foreach (DataRowView view in cm.List)
                    {
                        if (view.Row == row[0])
                        {

                            int index = cm.List.IndexOf(view);
                            cm.Position = index;
                            break;
                        }
                    }
                }
                else
                    this.txtCardLabel.Text = SerialNo;
            }
            catch (Exception ex)
            {
                SerialNo = null;
                if (System.Windows.Forms.DialogResult.Retry == MessageBox.Show(ex.Message, "HATA", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error))
                    this.btnReadCard_Click(null, null);
                else
                {
                    // Cancel clears the number, label and active flag.
                    this.txtCardLabel.Text = "";
                    this.txtCardNumber.Text = "";
                    this.checkBox1.Checked = false;
                }
            }
        }
        
        /// <summary>
        /// DATAGRIDE DE LİSTELENEN VERİLERDEN TEKLİCA SEÇİLDİĞİ ZAMAN KART İD Yİ GETİREN EVENT...
        /// </summary>
        private void dataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                if (this.dataGridView1.CurrentRow.DataBoundItem != null)
                {

                    // Description is copied from the row along with the other fields when another
                    // row is selected.
                    DataRowView drowView = ((DataRowView)this.dataGridView1.CurrentRow.DataBoundItem);

                    // Copies the current row into the edit fields so a following save or delete
                    // acts on that card.
                    this.txtCardNumber.Text = drowView.Row["CardNumber"].ToString();
                    this.txtCardLabel.Text = drowView.Row["CardLabel"].ToString();
                    this.txtDescription.Text = drowView.Row["Description"].ToString();
                    this.checkBox1.Checked = Convert.ToBoolean(drowView.Row["Active"]);
                }
            }
        }
        #endregion
        
        #region KONTROL İŞLEMLERİ
        
        /// <summary>
        /// EXPLORER BAR BAŞLIK İŞLEMLERİ...
        /// </summary>
        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
            // The designer only creates items "1003" and "1001"; "1000" and "1002" have no item in
            // this bar.
            switch (_item.Key)
            {
                case "1000": // Save
                    if (base.Toolbarsettings.SaveButton)
                    {
                        this.StartUpdateRecord();
                    }
                    break;

                case "1001": // Delete
                    if (base.Toolbarsettings.DeleteButton)
                    {
                        this.StartDeleteRecord();
                    }
                    break;

                case "1002":

                    break;

                case "1003": // New
                    // Unlike save and delete, NewButton is not set anywhere in this class.
                    if (base.Toolbarsettings.NewButton)
                    {
                        this.StartNewRecord();
                    }
                    break;
                default:
                    break;
            }
        }

       
        /// <summary>
        /// TEMİZLE BUTONU...
        /// </summary>
        private void txtClear_Click(object sender, EventArgs e)
        {
            // Clears the three text fields; the active check box keeps its state.
            this.txtCardNumber.Text = "";
            this.txtCardLabel.Text = "";
            this.txtDescription.Text = "";
        }
        #endregion
    }
}
