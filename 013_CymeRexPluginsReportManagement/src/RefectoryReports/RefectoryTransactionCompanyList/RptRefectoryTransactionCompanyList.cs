/*
 * Shows refectory transactions for a chosen company, meal time, date range and set of checked
 * readers in a ReportViewer, and lets the user export them or print them. The constructor points
 * four SOAP service proxies at Settings.URL and gives them security headers. Initialize then
 * fetches the lookup data, and FinishInitialize binds the two combo boxes and builds the
 * location/terminal/reader tree. Checking tree nodes writes a "Checked" column into the shared
 * DataSets. btnFind_Click reads that column to build the reader filter and calls StartLoadRecord,
 * which captures the combo values. LoadRecord queries the report service and hands rendering back
 * to the UI thread through Invoke.
 */
#region [using]
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using ApplicationManager;
using ApplicationManager.Attribute;
using ApplicationManager.Controls;
using ApplicationManager.Controls.UIControl;

using Microsoft.Reporting.WinForms;

using System.Resources;
using System.Collections;

using GarriLio.DXUI;
using GarriLio.DXUI.Interface;

using srvcReportManagement;
using srvcAccessManagement;
using srvcRefectoryManagement;
using srvcCustomerManagement;
#endregion

namespace CymeRex.Plugins.ReportManagement.RefectoryReports.RefectoryTransactionCompanyList
{
    [PluginAttribute("D634D279-E9F2-4b68-B66F-7D96711C6B58", "Firma Yemek Sayılarını yazdırır veya görüntüler", "Firma Yemek Sayısı Raporu", true, 0)]
    public class RptRefectoryTransactionCompanyList : DXContainerControl
    {
        /// <summary>
        /// Tag object stored on every tree node, pairing the node kind with the DataRow it shows;
        /// the check handlers write the row's "Checked" column through Data, which is how tree
        /// checks reach _dsReaders.
        /// </summary>
        internal class Terminals
        {
            internal enum NodeType
            {
                Location, Terminal, Reader, Connection
            }
            NodeType _NodeType;
            DataRow _Data;
            public NodeType Type { get { return _NodeType; } set { _NodeType = value; } }
            public DataRow Data { get { return _Data; } set { _Data = value; } }
        }

        #region [designer]
        private System.ComponentModel.IContainer components;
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
        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel2;
        private System.Windows.Forms.DateTimePicker dtEndTime;
        private ApplicationManager.Controls.UIControl.MrLabel label2;
        private System.Windows.Forms.DateTimePicker dtStartTime;
        private ApplicationManager.Controls.UIControl.MrLabel label1;
        private ApplicationManager.Controls.UIControl.MrLabel label35;
        private ApplicationManager.Controls.UIControl.MrCombobox cboCompanyId;
        private ApplicationManager.Controls.UIControl.MrCombobox cboShift;
        private ApplicationManager.Controls.UIControl.MrLabel label4;
        private GarriLio.DXUI.DXExplorerBar dxExplorerBar1;

        /// <summary>
        /// Designer layout: a left criteria bar that stays hidden until the constructor shows it, a
        /// centre ReportViewer bound to the embedded rdlc, and a right action bar whose item keys
        /// "1004", "1005", "1006" and "1002" are the cases dxExplorerBar1_SelectedChange switches
        /// on. treeView1 is created hidden with a height of 5, yet its check events still drive the
        /// reader selection.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle1 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle1 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle2 = new GarriLio.Framework.StateStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptRefectoryTransactionCompanyList));
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem1 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle2 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle3 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle4 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem2 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle3 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem3 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle4 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle5 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle6 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem4 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle5 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle6 = new GarriLio.DXUI.DXExplorerBarStyle();
            this.dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxFindBar = new GarriLio.DXUI.DXExplorerBar();
            this.cboShift = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.label4 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.cboCompanyId = new ApplicationManager.Controls.UIControl.MrCombobox();
            this.label35 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.dtEndTime = new System.Windows.Forms.DateTimePicker();
            this.label2 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.dtStartTime = new System.Windows.Forms.DateTimePicker();
            this.label1 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.btnFind = new ApplicationManager.Controls.UIControl.MrButton();
            this.treeView1 = new ApplicationManager.Controls.UIControl.MrTreeView();
            this.ımageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new ApplicationManager.Controls.UIControl.MrPanel();
            this.rptView = new Microsoft.Reporting.WinForms.ReportViewer();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntmnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.cntmnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.dxExplorerPanel2 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxExplorerBar1 = new GarriLio.DXUI.DXExplorerBar();
            this.dxExplorerPanel1.SuspendLayout();
            this.dxFindBar.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.dxExplorerPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dxExplorerPanel1
            // 
            this.dxExplorerPanel1.AutoSort = true;
            this.dxExplorerPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dxExplorerPanel1.Controls.Add(this.dxFindBar);
            this.dxExplorerPanel1.Image = null;
            this.dxExplorerPanel1.Location = new System.Drawing.Point(3, 19);
            this.dxExplorerPanel1.Name = "dxExplorerPanel1";
            this.dxExplorerPanel1.Size = new System.Drawing.Size(238, 628);
            this.dxExplorerPanel1.TabIndex = 0;
            // 
            // dxFindBar
            // 
            this.dxFindBar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dxFindBar.Controls.Add(this.cboShift);
            this.dxFindBar.Controls.Add(this.label4);
            this.dxFindBar.Controls.Add(this.cboCompanyId);
            this.dxFindBar.Controls.Add(this.label35);
            this.dxFindBar.Controls.Add(this.dtEndTime);
            this.dxFindBar.Controls.Add(this.label2);
            this.dxFindBar.Controls.Add(this.dtStartTime);
            this.dxFindBar.Controls.Add(this.label1);
            this.dxFindBar.Controls.Add(this.btnFind);
            this.dxFindBar.Controls.Add(this.treeView1);
            this.dxFindBar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dxFindBar.ForeColor = System.Drawing.Color.Black;
            this.dxFindBar.Image = ((System.Drawing.Image)(resources.GetObject("dxFindBar.Image")));
            this.dxFindBar.Location = new System.Drawing.Point(10, 20);
            this.dxFindBar.Name = "dxFindBar";
            this.dxFindBar.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Professional;
            this.dxFindBar.Size = new System.Drawing.Size(218, 262);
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
            this.dxFindBar.Style = dxExplorerBarStyle1;
            this.dxFindBar.TabIndex = 7;
            this.dxFindBar.Text = "Kriterler";
            this.dxFindBar.Visible = false;
            // 
            // cboShift
            // 
            this.cboShift.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboShift.FormattingEnabled = true;
            this.cboShift.Location = new System.Drawing.Point(17, 190);
            this.cboShift.Name = "cboShift";
            this.cboShift.Size = new System.Drawing.Size(194, 22);
            this.cboShift.TabIndex = 153;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label4.Location = new System.Drawing.Point(10, 173);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 152;
            this.label4.Text = "Yemek Saati";
            // 
            // cboCompanyId
            // 
            this.cboCompanyId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCompanyId.FormattingEnabled = true;
            this.cboCompanyId.Location = new System.Drawing.Point(17, 145);
            this.cboCompanyId.Name = "cboCompanyId";
            this.cboCompanyId.Size = new System.Drawing.Size(194, 22);
            this.cboCompanyId.TabIndex = 147;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label35.Location = new System.Drawing.Point(13, 128);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(60, 13);
            this.label35.TabIndex = 141;
            this.label35.Text = "Firma Adı";
            // 
            // dtEndTime
            // 
            this.dtEndTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtEndTime.CustomFormat = "dd.MM.yyyy";
            this.dtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEndTime.Location = new System.Drawing.Point(16, 98);
            this.dtEndTime.Name = "dtEndTime";
            this.dtEndTime.ShowUpDown = true;
            this.dtEndTime.Size = new System.Drawing.Size(195, 22);
            this.dtEndTime.TabIndex = 24;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 14);
            this.label2.TabIndex = 23;
            this.label2.Text = "Bitiş Tarihi";
            // 
            // dtStartTime
            // 
            this.dtStartTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtStartTime.CustomFormat = "dd.MM.yyyy";
            this.dtStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStartTime.Location = new System.Drawing.Point(16, 47);
            this.dtStartTime.Name = "dtStartTime";
            this.dtStartTime.ShowUpDown = true;
            this.dtStartTime.Size = new System.Drawing.Size(195, 22);
            this.dtStartTime.TabIndex = 22;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 14);
            this.label1.TabIndex = 21;
            this.label1.Text = "Başlangıç Tarihi";
            // 
            // btnFind
            // 
            this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFind.BackColor = System.Drawing.Color.White;
            this.btnFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFind.ForeColor = System.Drawing.Color.Black;
            this.btnFind.Location = new System.Drawing.Point(133, 229);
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
            this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView1.AutoChecked = false;
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeView1.CheckAll = false;
            this.treeView1.CheckBoxes = true;
            this.treeView1.ImageKey = "folder_closed.ico";
            this.treeView1.ImageList = this.ımageList1;
            this.treeView1.LabelEdit = true;
            this.treeView1.Location = new System.Drawing.Point(7, 218);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(204, 5);
            this.treeView1.TabIndex = 15;
            this.treeView1.Visible = false;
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
            this.panel1.Size = new System.Drawing.Size(344, 628);
            this.panel1.TabIndex = 1;
            // 
            // rptView
            // 
            this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rptView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.RefectoryReports.RefectoryTransactionCompanyList.RefectoryTransactionCompanyList.rdlc";
            this.rptView.Location = new System.Drawing.Point(0, 0);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(342, 626);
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
            // dxExplorerPanel2
            // 
            this.dxExplorerPanel2.AutoSort = true;
            this.dxExplorerPanel2.BackColor = System.Drawing.Color.Transparent;
            this.dxExplorerPanel2.Controls.Add(this.dxExplorerBar1);
            this.dxExplorerPanel2.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerPanel2.Image")));
            this.dxExplorerPanel2.Location = new System.Drawing.Point(647, 20);
            this.dxExplorerPanel2.Name = "dxExplorerPanel2";
            this.dxExplorerPanel2.Size = new System.Drawing.Size(207, 626);
            this.dxExplorerPanel2.TabIndex = 2;
            // 
            // dxExplorerBar1
            // 
            this.dxExplorerBar1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.dxExplorerBar1.ForeColor = System.Drawing.Color.White;
            this.dxExplorerBar1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBar1.Image")));
            dxExplorerBarItem1.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem1.Bounds = new System.Drawing.Rectangle(15, 35, 157, 17);
            dxExplorerBarItem1.Description = null;
            dxExplorerBarItem1.Enabled = true;
            dxExplorerBarItem1.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem1.Image")));
            dxExplorerBarItem1.Key = "1004";
            stateStyle3.BackColor = System.Drawing.Color.Honeydew;
            stateStyle3.BorderColor = System.Drawing.Color.Gray;
            stateStyle3.FadeColor = System.Drawing.Color.DarkGray;
            stateStyle3.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle3.ForeColor = System.Drawing.Color.Blue;
            dxExplorerBarStyle2.HoverStyle = stateStyle3;
            stateStyle4.BackColor = System.Drawing.Color.Transparent;
            stateStyle4.BorderColor = System.Drawing.Color.Transparent;
            stateStyle4.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle4.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle4.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle2.NormalStyle = stateStyle4;
            dxExplorerBarItem1.Style = dxExplorerBarStyle2;
            dxExplorerBarItem1.Tag = null;
            dxExplorerBarItem1.Text = "Excel Olarak Kaydet";
            dxExplorerBarItem2.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem2.Bounds = new System.Drawing.Rectangle(15, 57, 157, 17);
            dxExplorerBarItem2.Description = null;
            dxExplorerBarItem2.Enabled = true;
            dxExplorerBarItem2.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem2.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem2.Image")));
            dxExplorerBarItem2.Key = "1005";
            dxExplorerBarStyle3.HoverStyle = stateStyle3;
            dxExplorerBarStyle3.NormalStyle = stateStyle4;
            dxExplorerBarItem2.Style = dxExplorerBarStyle3;
            dxExplorerBarItem2.Tag = null;
            dxExplorerBarItem2.Text = "Pdf Olarak Kaydet";
            dxExplorerBarItem3.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem3.Bounds = new System.Drawing.Rectangle(15, 79, 157, 17);
            dxExplorerBarItem3.Description = null;
            dxExplorerBarItem3.Enabled = true;
            dxExplorerBarItem3.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem3.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem3.Image")));
            dxExplorerBarItem3.Key = "1006";
            stateStyle5.BackColor = System.Drawing.Color.Transparent;
            stateStyle5.BorderColor = System.Drawing.Color.Gray;
            stateStyle5.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle5.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle5.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle4.HoverStyle = stateStyle5;
            stateStyle6.BackColor = System.Drawing.Color.Transparent;
            stateStyle6.BorderColor = System.Drawing.Color.Transparent;
            stateStyle6.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle6.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle6.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle4.NormalStyle = stateStyle6;
            dxExplorerBarItem3.Style = dxExplorerBarStyle4;
            dxExplorerBarItem3.Tag = null;
            dxExplorerBarItem3.Text = "Txt Olarak Kaydet";
            dxExplorerBarItem4.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem4.Bounds = new System.Drawing.Rectangle(15, 101, 157, 17);
            dxExplorerBarItem4.Description = null;
            dxExplorerBarItem4.Enabled = true;
            dxExplorerBarItem4.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem4.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem4.Image")));
            dxExplorerBarItem4.Key = "1002";
            dxExplorerBarStyle5.HoverStyle = stateStyle3;
            dxExplorerBarStyle5.NormalStyle = stateStyle4;
            dxExplorerBarItem4.Style = dxExplorerBarStyle5;
            dxExplorerBarItem4.Tag = null;
            dxExplorerBarItem4.Text = "Yazdır";
            this.dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            dxExplorerBarItem1,
            dxExplorerBarItem2,
            dxExplorerBarItem3,
            dxExplorerBarItem4});
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 130);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Professional;
            this.dxExplorerBar1.Size = new System.Drawing.Size(187, 185);
            dxExplorerBarStyle6.HoverStyle = stateStyle3;
            dxExplorerBarStyle6.NormalStyle = stateStyle4;
            this.dxExplorerBar1.Style = dxExplorerBarStyle6;
            this.dxExplorerBar1.TabIndex = 8;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new GarriLio.DXUI.DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            // 
            // RptRefectoryTransactionCompanyList
            // 
            this.CaptionImage = ((System.Drawing.Image)(resources.GetObject("$this.CaptionImage")));
            this.Controls.Add(this.dxExplorerPanel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dxExplorerPanel1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Öğrenci Listesi";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "RptRefectoryTransactionCompanyList";
            this.Panel = this.panel1;
            this.RightControl = this.dxExplorerPanel2;
            this.Size = new System.Drawing.Size(689, 524);
            this.dxExplorerPanel1.ResumeLayout(false);
            this.dxFindBar.ResumeLayout(false);
            this.dxFindBar.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.dxExplorerPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region [webservice declare]
        /// <summary>
        /// Each proxy gets its Url and SecurityHeaderValue in the constructor; a call made before
        /// that would use the proxy's defaults.
        /// </summary>
        private srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        private srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();

        private srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        private srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();

        private srvcRefectoryManagement.RefectoryManagement _srvcRefectoryManagement = new srvcRefectoryManagement.RefectoryManagement();
        private srvcRefectoryManagement.SecurityHeader _RFSecurity = new srvcRefectoryManagement.SecurityHeader();

        private srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        private srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();
        #endregion
        #region [datasets]
        /// <summary>
        /// LoadTreeview1 replaces this once per location, so afterwards it holds only the last
        /// location's terminals.
        /// </summary>
        private DataSet _dsTerminals; //okuyucular, leds, speakers
        private DataSet _dsReaders; //okuyucular
        private DataSet _dsConnections;
        private DataSet _dsLocations;
        private DataSet _ds;
        private DataSet _dsShifts;
        private DataSet _dsCompanies;
        private DataSet _dsGroups;
        private DataSet _dsDeparments;
        private DataSet _dsTasks;
        #endregion
        #region [Variables]
        /// <summary>
        /// Nothing in this class assigns this again, so AddTerminal always takes its reader branch.
        /// </summary>
        private Terminals.NodeType _selectedtype = Terminals.NodeType.Reader;
        /// <summary>
        /// Filled by AddReaderNode with ReaderId as key; SortedList.Add throws on a repeated key,
        /// so a reader reached twice while building the tree raises an exception inside
        /// LoadTreeview1.
        /// </summary>
        private SortedList<string, TreeNode> _accessPoints = new SortedList<string, TreeNode>();
        /// <summary>
        /// Comma-separated PermissionNo values of the checked readers, built in btnFind_Click; an
        /// empty string when none are checked.
        /// </summary>
        private string _PermissionNumbers;
        private string _NameLastName;
        private string _CustomerCode;
        private string _CompanyName;
        private string _DepartmentName;
        private string _GroupName;
        private string _CompanyId;
        private string _DeparmentId;
        private string _GroupId;
        private string _TaskId;
        private string _ShiftId;
        #endregion
        
        public RptRefectoryTransactionCompanyList()
        {
            InitializeComponent();
            // Any exception here is swallowed, so the control still constructs even if the
            // settings are incomplete.
            try
            {
                // Every service URL is Settings.URL followed by the proxy class name and ".asmx",
                // for example ReportManagement.asmx.
                _srvcReportManagement.Url = Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";
                // Chained assignment gives three headers the same database and user; the access
                // header is filled separately below.
                _RFSecurity.DataBase = _CUSSecurity.DataBase = _CSSecurityHeader.DataBase = Security.DataBaseName;
                _RFSecurity.UserId = _CUSSecurity.UserId = _CSSecurityHeader.UserId = Security.UserId;
                _srvcReportManagement.SecurityHeaderValue = _CSSecurityHeader;
                _srvcRefectoryManagement.Url = Settings.URL + _srvcRefectoryManagement.GetType().Name + ".asmx";
                _srvcRefectoryManagement.SecurityHeaderValue = _RFSecurity;
                _srvcCustomerManagement.Url = Settings.URL + _srvcCustomerManagement.GetType().Name + ".asmx";
                _srvcCustomerManagement.SecurityHeaderValue = _CUSSecurity;

                //access web service invoke etmek icin
                _srvAccessManager.Url = Settings.URL + _srvAccessManager.GetType().Name + ".asmx";
                _ACSecurityHeader.DataBase = Security.DataBaseName;
                _ACSecurityHeader.UserId = Security.UserId;
                _srvAccessManager.SecurityHeaderValue = _ACSecurityHeader;

                // The criteria bar is shown but stays disabled until FinishInitialize has bound
                // the lookup data.
                dxFindBar.Enabled = false;
                dxFindBar.Image = null;
                dxFindBar.Visible = true;
                dtStartTime.Value = DateTime.Now.Date;
                // The default range is today 00:00:00 to 23:59:59, so the start-after-end check in
                // StartLoadRecord passes for a same-day range.
                dtEndTime.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

                rptView.ForeColor = Color.Black;
            }
            catch { }
        }
        #region [Form Events]
        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            // Item keys are the same ones the export switch uses, so the displayed text changes
            // while the dispatch stays the same.
            foreach (DXExplorerBarItem item in dxExplorerBar1.Items)
            {
                        // DxExplorerBar ItemMessageten okuyup yeni dile set eder
                        item.Text = base.GetControlText(base.Language, "DxExplorerBar", "ItemMessage", item.Key, Security.Language);
                    
            }
        }
        //toolbar la iliskili
        public override void StartInitialize()
        {
            // Turns on the toolbar's Find button and turns off New before the base class applies
            // the settings.
            Toolbarsettings.FindButton = true;
            Toolbarsettings.NewButton = false;
            Toolbarsettings.SetToolBarSetting();

            base.StartInitialize();
        }

        public override void Initialize()
        {
            try
            {
                // Joining the current thread with a timeout can never complete early, so this is
                // simply a 500 ms pause.
                System.Threading.Thread.CurrentThread.Join(500);

                _dsLocations = _srvAccessManager.GET_ACCESSCONTROL_LOCATIONS(null, null, null, null, 1, 1);
                // Added "Checked" columns start as DBNull for every row; the tree handlers fill
                // them, and btnFind_Click treats DBNull as unchecked.
                _dsLocations.Tables[0].Columns.Add("Checked", typeof(bool));

                _dsReaders = _srvAccessManager.GET_ACCESSCONTROL_READERS(null, null, null, null, null, 1);
                _dsReaders.Tables[0].Columns.Add("Checked", typeof(bool));

                _dsConnections = _srvAccessManager.GET_ACCESSCONTROL_CONNECTIONS(null, null, null, null, 1);
                _dsConnections.Tables[0].Columns.Add("Checked", typeof(bool));

                _dsCompanies = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);
                _dsGroups = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);
                _dsDeparments = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);
                _dsTasks = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_TASKS(null, null, null, null, 1);

                _dsShifts = _srvcRefectoryManagement.GET_REFECTORY_EATTIMES(null, null, null, null, 1);


                base.Initialize();
            }
            catch (Exception ex)
            {
                // Thread.Abort raises ThreadAbortException, so base.Initialize is skipped whenever
                // any fetch fails.
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }
        protected override void FinishInitialize()
        {
            try
            {
                // A blank placeholder row at index 0 shows "<...>" text from resource key 1000.
                // Its CompanyId is DBNull, so selecting it makes SelectedValue DBNull, whose
                // ToString gives "" in StartLoadRecord.
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1000", Security.Language) + ">";
                cboCompanyId.DisplayMember = "CompanyName";
                cboCompanyId.ValueMember = "CompanyId";
                cboCompanyId.DataSource = _dsCompanies.Tables[0];

                // Same placeholder scheme for meal times, using resource key 1006 and a DBNull
                // EatTimeNo.
                DataRow dr = _dsShifts.Tables[0].NewRow();
                dr["EatTimeName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1006", Security.Language) + ">";
                _dsShifts.Tables[0].Rows.InsertAt(dr, 0);
                cboShift.DisplayMember = "EatTimeName";
                cboShift.ValueMember = "EatTimeNo";
                cboShift.DataSource = _dsShifts.Tables[0];
            }
            catch
            {
            }

            // Runs even if the binding above failed, because the catch block swallows the error.
            dxFindBar.Enabled = true;

            LoadTreeview1();
        }
        /// <summary>
        /// Builds Location, then root terminal, then readers, then child terminals. Readers are
        /// found through the terminal's connections but are attached directly under the terminal,
        /// so connection rows never become nodes. This makes one terminal service call per
        /// location.
        /// </summary>
        private void LoadTreeview1()
        {
            //--location tree view
            foreach (DataRow loc in _dsLocations.Tables[0].Rows)
            {
                TreeNode lnode = this.AddLocationNode(loc, treeView1.Nodes);
                _dsTerminals = _srvAccessManager.GET_ACCESSCONTROL_TERMINALS(
                    loc["LocationId"].ToString(), null, null, null, null, null, 1);
                _dsTerminals.Tables[0].Columns.Add(new DataColumn("Checked", typeof(bool)));
                if (_dsTerminals != null)
                {
                    // Root terminals are those with no parent; their descendants are added through
                    // AddTerminal.
                    DataRow[] dr_term_root = _dsTerminals.Tables[0].Select("ParentTerminalId is null");
                    if (dr_term_root.Length > 0)
                    {
                        foreach (DataRow dr in dr_term_root)
                        {
                            TreeNode nnode = this.AddTerminalNode(dr, lnode.Nodes);

                            //connection u ve readerlari tree ye ekler
                            DataRow[] dr_conn = _dsConnections.Tables[0].Select("TerminalId='" + dr["TerminalId"].ToString() + "'");
                            if (dr_conn.Length > 0)
                            {
                                foreach (DataRow d in dr_conn)
                                {
                                    DataRow[] dr_reader = _dsReaders.Tables[0].Select("ConnectionId='" + d["ConnectionId"].ToString() + "'");
                                    if (dr_reader.Length > 0)
                                    {
                                        AddConnection(dr_reader, nnode.Nodes);
                                    }
                                }
                            }
                            
                            //child lari tree ye ekler
                            DataRow[] dr_term_child = _dsTerminals.Tables[0].Select("ParentTerminalId='" + dr["TerminalId"].ToString() + "'");
                            if (dr_term_child.Length > 0)
                            {
                                AddTerminal(dr_term_child, nnode);
                            }
                        }
                    }
                }
            }

            treeView1.CollapseAll();
        }
        /// <summary>
        /// Recursive step for child terminals: adds the node, its readers (through its connections,
        /// when _selectedtype is Reader), then its own children. It assumes ParentTerminalId links
        /// form a tree; a terminal that is its own ancestor would recurse until the stack
        /// overflows.
        /// </summary>
        private void AddTerminal(DataRow[] _rows, TreeNode _node)
        {
            foreach (DataRow dr in _rows)
            {
                TreeNode nnode = this.AddTerminalNode(dr, _node.Nodes);
                if (_selectedtype == Terminals.NodeType.Connection | _selectedtype == Terminals.NodeType.Reader)
                {
                    DataRow[] dr_conn = _dsConnections.Tables[0].Select("TerminalId='" + dr["TerminalId"].ToString() + "'");
                    if (dr_conn.Length > 0)
                    {
                        foreach (DataRow d in dr_conn)
                        {
                            if (_selectedtype == Terminals.NodeType.Reader)
                            {
                                DataRow[] dr_d = _dsReaders.Tables[0].Select("ConnectionId='" + d["ConnectionId"].ToString() + "'");
                                if (dr_d.Length > 0)
                                {
                                    AddConnection(dr_d, nnode.Nodes);
                                }
                            }

                        }
                    }
                }
                DataRow[] dr_term_child = _dsTerminals.Tables[0].Select("ParentTerminalId='" + dr["TerminalId"].ToString() + "'");
                if (dr_term_child.Length > 0)
                {
                    AddTerminal(dr_term_child, nnode);
                }
            }
        }
        /// <summary>
        /// Adds a reader node for each row given, all into the same collection.
        /// </summary>
        private void AddConnection(DataRow[] _rows, TreeNodeCollection _node)
        {
            foreach (DataRow dr in _rows)
            {
                AddReaderNode(dr, _node);
            }
        }
        /// <summary>
        /// Image index 1 is the "folder_closed.ico" entry of ımageList1; the Tag lets the check
        /// handlers reach the source row.
        /// </summary>
        private TreeNode AddTerminalNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode node = new TreeNode();
            node.Text = __row["TerminalName"].ToString();
            Terminals data = new Terminals();
            data.Type = Terminals.NodeType.Terminal;
            data.Data = __row;
            node.ImageIndex = node.SelectedImageIndex = 1;
            node.Tag = data;
            _parentNodeCollection.Add(node);
            return node;
        }
        /// <summary>
        /// Only reader nodes get the context menu and an entry in _accessPoints; image 5 is
        /// "gear_ok.ico".
        /// </summary>
        private TreeNode AddReaderNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode node = new TreeNode();
            node.Text = __row["ReaderName"].ToString();
            node.ImageIndex = node.SelectedImageIndex = 5;
            Terminals data = new Terminals();
            data.Type = Terminals.NodeType.Reader;
            data.Data = __row;
            node.Tag = data;
            node.ContextMenuStrip = contextMenuStrip1;
            _parentNodeCollection.Add(node);
            _accessPoints.Add(__row["ReaderId"].ToString(), node);
            return node;
        }
        private TreeNode AddConnectionNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode node = new TreeNode();
            node.Text = __row["ConnectionName"].ToString();
            node.ImageIndex = node.SelectedImageIndex = 3;
            Terminals data = new Terminals();
            data.Type = Terminals.NodeType.Connection;
            data.Data = __row;
            node.Tag = data;
            _parentNodeCollection.Add(node);
            return node;
        }
        /// <summary>
        /// Location nodes are the tree roots and use image 0.
        /// </summary>
        private TreeNode AddLocationNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode node = new TreeNode();
            node.Text = __row["LocationName"].ToString();
            node.ImageIndex = node.SelectedImageIndex = 0;
            Terminals data = new Terminals();
            data.Type = Terminals.NodeType.Location;
            data.Data = __row;
            node.Tag = data;
            _parentNodeCollection.Add(node);
            return node;
        }
        //toolbar la iliskili
        public override void OpenRecord()
        {
            base.OpenRecord();
        }
        public override void StartOpenRecord()
        {
        }
        
        //toolbar la iliskili
        public override void NewRecord()
        {

        }
        public override void StartNewRecord()
        {
            base.StartNewRecord();
        }
        protected override void FinishNewRecord()
        {
            
        }
        public override void DeleteRecord()
        {


        }
        public override void StartDeleteRecord()
        {
            base.StartDeleteRecord();
        }
        protected override void FinishDeleteRecord()
        {
  
                }
        //props
        public override void LoadRecord()
        {
            //threadlerle calisiyor
            try
            {
                rptView.LocalReport.DataSources.Clear();
                rptView.LocalReport.DataSources.Add(new ReportDataSource("dsRefectoryTransaction"));

                 _ds = _srvcReportManagement.GET_CUSTOMER_REFECTORY_TRANSACTIONS(
                     //isim soyisim
                     null, _NameLastName, _CustomerCode, null, null,
                     //kart numaralari
                    _PermissionNumbers,
                    //firma   
                    _CompanyId, _CompanyName,
                    //grup
                    _GroupId, _GroupName,
                    //departman
                    _DeparmentId, _DepartmentName,
                    //task
                    _TaskId, _ShiftId,
                    dtStartTime.Value.Date, dtEndTime.Value.Date.AddDays(1),
                    null);

                 _ds.Tables[0].TableName = "SP_GET_CUSTOMER_REFECTORY_TRANSACTION";
                 rptView.LocalReport.DataSources[0].Value = _ds.Tables[0];
                // ReportViewer must be touched on its own thread, hence Invoke rather than a
                // direct call.
                rptView.Invoke(new EventHandler(RefreshReport), null, null);
            }
            catch (Exception ex)
            {
                // On failure the UI state set by StartLoadRecord is undone on the UI thread before
                // the error is shown and the thread is aborted.
                this.Invoke(new EventHandler(EnableReport), null, null);
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
            
        }
        /// <summary>
        /// Fills every parameter the rdlc declares: "argCaption" gets the module name, and every
        /// other parameter gets text looked up by assembly module name, report resource name and
        /// parameter name. An rdlc parameter missing from the text table gets whatever
        /// GetControlText returns for it.
        /// </summary>
        private void RefreshReport(object sender, EventArgs e)
        {
            ReportParameterInfoCollection rpic = rptView.LocalReport.GetParameters();
            List<ReportParameter> ParamList = new List<ReportParameter>();
            ReportParameter p;
            foreach (ReportParameterInfo rpi in rpic)
            {
                p = null;

                if (rpi.Name == "argCaption")
                {
                    p = new ReportParameter(rpi.Name, ModuleInfo.ModuleName);
                }
                else
                {
                    p = new ReportParameter(rpi.Name, GetControlText(Language, GetType().Assembly.ManifestModule.Name, rptView.LocalReport.ReportEmbeddedResource, rpi.Name, Security.Language));
                }
                ParamList.Add(p);
            }
            rptView.LocalReport.SetParameters(ParamList);
            rptView.RefreshReport();
        }
        /// <summary>
        /// Reads the combo values here on the UI thread so LoadRecord does not touch the controls.
        /// When the start is after the end, it returns before the base call, so no load starts and
        /// the button stays enabled.
        /// </summary>
        public override void StartLoadRecord()
        {
            _CompanyId = cboCompanyId.SelectedValue == null ? "" : cboCompanyId.SelectedValue.ToString();

            _ShiftId = cboShift.SelectedValue == null ? "" : cboShift.SelectedValue.ToString();

            if (dtStartTime.Value > dtEndTime.Value)
            {
                MessageBox.Show("Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz!", "UYARI");
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            // Shows the ReportViewer's own wait message while the data is fetched.
            WaitingControlVisible(rptView, true);
            btnFind.Enabled = false;
            base.StartLoadRecord();
        }
        /// <summary>
        /// Depth-first search for the viewer's internal wait-message control, matched by full type
        /// name. The return ends only the current level's loop, so siblings after a match are
        /// skipped while the outer levels keep searching.
        /// </summary>
        private void WaitingControlVisible(Control mControl, bool visible)
        {
            foreach(Control control in mControl.Controls)
            {
                if (control.GetType().ToString() == "Microsoft.Reporting.WinForms.WaitMessage")
                {
                    control.Visible = visible;
                    if (visible)
                    {
                        control.Cursor = Cursors.WaitCursor;
                        control.BringToFront();
                    }
                    else
                    {
                        control.Cursor = Cursors.Default;
                        control.SendToBack();
                    }
                    return;
                }
                WaitingControlVisible(control, visible);
            }
        }
        /// <summary>
        /// Reverses the UI state set by StartLoadRecord, including hiding the wait message.
        /// </summary>
        private void EnableReport(object o, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            btnFind.Enabled = true;
            WaitingControlVisible(rptView, false);
        }
        /// <summary>
        /// Restores the cursor and button only; the wait message is left to the viewer.
        /// </summary>
        protected override void FinishLoadRecord()
        {
            this.Cursor = Cursors.Default;
            btnFind.Enabled = true;
        }
        /// <summary>
        /// Navigation only moves DataManager.Position; among these four, only StartPreviousRecord
        /// and StartFirstRecord call into the base class, and both call StartPreviousRecord.
        /// </summary>
        public override void StartNextRecord()
        {
            DataManager.Position = DataManager.Position + 1;

        }
        public override void StartPreviousRecord()
        {
            DataManager.Position = DataManager.Position - 1;

            base.StartPreviousRecord();
        }
        public override void StartFirstRecord()
        {
            DataManager.Position = 0;

            base.StartPreviousRecord();
        }
        public override void StartLastRecord()
        {
            DataManager.Position = DataManager.Count;
        }
        //toolbar la iliskili
        public override void StartFilterRecord()
        {
            // The toolbar's filter action shows or hides the criteria bar.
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
        }
        protected override void SetActiveRecord(object data)
        {

        }

        #endregion
        #region [events]
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A right-click would not otherwise change the selection, so the context menu would
            // act on the previously selected node.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                treeView1.SelectedNode = e.Node;
            }
        }
        /// <summary>
        /// Setting Checked on other nodes raises AfterCheck again, so the handler unhooks itself
        /// during the cascade and rehooks afterwards, even when an exception was swallowed.
        /// Checking a node checks its whole subtree and all ancestors; unchecking clears the
        /// subtree and then recomputes each ancestor from its children.
        /// </summary>
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            treeView1.AfterCheck -= new TreeViewEventHandler(treeView1_AfterCheck);
            try
            {
                CheckChieldNode(e.Node, e.Node.Checked);
                if (e.Node.Checked)
                {
                    CheckParentNode(e.Node, true);
                }
                else
                {
                    CheckChieldNodeX(e.Node);
                }
            }
            catch { }
            treeView1.AfterCheck += new TreeViewEventHandler(treeView1_AfterCheck);
        }
        /// <summary>
        /// Walks up to the root: a parent stays checked only if one of its children is still
        /// checked. Example: with reader A unchecked and sibling B checked, the loop reaches B,
        /// result becomes true and the terminal stays checked. Sibling rows are synced only up to
        /// the first checked sibling.
        /// </summary>
        private bool CheckChieldNodeX(TreeNode node)
        {
            bool result = node.Checked;
            if (node.Parent != null)
            {
                foreach (TreeNode nod in node.Parent.Nodes)
                {
                    try
                    {
                        Terminals ter = (Terminals)nod.Tag;
                        ter.Data["Checked"] = nod.Checked;
                    }
                    catch
                    {
                    }
                    if (nod.Checked)
                    {
                        result = true;
                        break;
                    }
                }

                node.Parent.Checked = result;
                CheckChieldNodeX(node.Parent);
            }
            return result;
        }
        /// <summary>
        /// A leaf only syncs its own row; otherwise every descendant gets the given state in both
        /// the node and its row. It assumes every Tag is a Terminals object, which holds for all
        /// nodes built here.
        /// </summary>
        private void CheckChieldNode(TreeNode node, bool _checked)
        {
            if (node.Nodes.Count == 0)
            {
                Terminals term = (Terminals)node.Tag;
                term.Data["Checked"] = node.Checked;
                return;
            }
            foreach (TreeNode _node in node.Nodes)
            {
                Terminals term = (Terminals)_node.Tag;
                _node.Checked = _checked;
                term.Data["Checked"] = _node.Checked;
                if (_node.Nodes.Count > 0)
                {
                    CheckChieldNode(_node, _checked);
                }
            }
        }
        /// <summary>
        /// Sets the node and every ancestor up to the root to _checked, writing each node's row
        /// before its Checked value changes.
        /// </summary>
        private void CheckParentNode(TreeNode node, bool _checked)
        {
            try
            {
                Terminals term = (Terminals)node.Tag;
                term.Data["Checked"] = node.Checked;
            }
            catch { }
            if (node.Parent != null)
            {
                node.Checked = _checked;
                CheckParentNode(node.Parent, _checked);
            }
            else
            {
                node.Checked = _checked;
            }
        }
        /// <summary>
        /// Builds the reader filter from the rows' "Checked" column rather than from the tree.
        /// Example: readers with PermissionNo 3 and 7 checked give "3,7," and then "3,7" after the
        /// trailing comma is cut; with none checked the string stays "".
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            _PermissionNumbers = "";
            foreach (DataRow dr in _dsReaders.Tables[0].Rows)
            {
                if (dr["Checked"] != DBNull.Value && Convert.ToBoolean(dr["Checked"]))
                {
                    _PermissionNumbers += dr["PermissionNo"].ToString() + ",";
                }
            }
            if (_PermissionNumbers != "")
            {
                _PermissionNumbers = _PermissionNumbers.Substring(0, _PermissionNumbers.Length - 1);
            }

	

            _ds = null;
            StartLoadRecord();
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// The dialog result is not checked; a cancelled dialog leaves FileName empty, which skips
        /// the save. The text export uses _ds, so before any report has loaded the resulting
        /// exception is shown in the message box.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            try
            {
                switch (_item.Key)
                {
                    case "1004":
                        saveFileDialog1.Filter = "Excel File |*.xls";
                        saveFileDialog1.ShowDialog();
                        if(saveFileDialog1.FileName != "")
                            Global.SaveReport(rptView.LocalReport, saveFileDialog1.FileName, ReportType.Excel);
                        break;
                    case "1005":
                        saveFileDialog1.Filter = "PDF File |*.pdf";
                        saveFileDialog1.ShowDialog();
                        if (saveFileDialog1.FileName != "")
                            Global.SaveReport(rptView.LocalReport, saveFileDialog1.FileName, ReportType.Pdf);
                        break;
                    case "1006":
                        saveFileDialog1.Filter = "Txt File |*.txt";
                        saveFileDialog1.ShowDialog();
                        if (saveFileDialog1.FileName != "")
                            SaveTxtFile(saveFileDialog1.FileName, _ds.Tables[0]);
                        break;
                    case "1002":
                        rptView.PrintDialog();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR",
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Writes one line per row: IdentityNumber in hex padded to at least two digits,
        /// CreatedDateTime as ddMMyyHHmmss, CardNumber, and Direction minus one. Example:
        /// IdentityNumber 10 and Direction 2 give "0A,...,1", and 300 gives "12C" with no
        /// truncation. FileMode.Create overwrites an existing file; a null table creates no file.
        /// </summary>
        private void SaveTxtFile(string filename, DataTable _dt)
        {
            FileStream fs = null;
            StreamWriter sw   = null;
            try
            {
                if (_dt != null)
                {
                    fs = File.Open(filename, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                    
                    sw = new StreamWriter(fs);
                    string _Line;

                    foreach (DataRow dr in _dt.Rows)
                    {
                        // CreatedDateTime is converted through its string form, so the parse
                        // follows the current culture.
                        _Line = string.Format("{0:X}", Convert.ToInt32(dr["IdentityNumber"])).PadLeft(2, '0') + "," +
                                Convert.ToDateTime(dr["CreatedDateTime"].ToString()).ToString("ddMMyyHHmmss") + "," +
                                dr["CardNumber"].ToString() + ",";


                        _Line += (Convert.ToInt16(dr["Direction"]) - 1).ToString();
                        
                        sw.WriteLine(_Line);
                    }
                    sw.Flush();
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                if(sw != null)
                {
                    sw.Flush();
                    sw.Close();
                }
                MessageBox.Show(ex.Message, "ERROR",
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void rptView_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // A failed render leaves the view as it is; otherwise it switches to print layout at
            // full-page zoom.
            if (e.Exception != null) return;
            rptView.Refresh();
            rptView.SetDisplayMode(DisplayMode.PrintLayout);
            rptView.ZoomPercent = 100;
            rptView.ZoomMode = ZoomMode.FullPage;
        }
    }
}
