/*
 * Shows a customer list, fetched from a report management web service, in a ReportViewer, with an
 * explorer bar beside it for Excel or PDF export, printing and switching between a list and a
 * grouped layout. The constructor points the service proxy at the configured address and attaches
 * a security header. Opening the control runs StartInitialize, Initialize and FinishInitialize,
 * and FinishInitialize starts a load through StartLoadRecord, which shows the viewer's waiting
 * message. LoadRecord calls the service and binds the first returned table to the "dsCustomerList"
 * report source. It then uses Invoke so that RefreshReport, or EnableReport on failure, runs on
 * the thread that owns the controls.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using GarriLio.DXUI;
using System.Threading;
using Microsoft.Reporting.WinForms;


using ApplicationManager;
using ApplicationManager.Attribute;
using ApplicationManager.Controls;
using DataControls = System.Windows.Forms;

using ApplicationManager.Controls.UIControl;
using System.ComponentModel;
using System.IO;
#endregion

namespace CymeRex.Plugins.ReportManagement.CustomerReports.ActiveCustomerList
{
    /// <summary>
    /// Plugin registration metadata that the host reads through PluginAttribute, including the GUID
    /// that identifies this control.
    /// </summary>
    [PluginAttribute("4C0094A6-1A1F-446e-94F0-41AB10E3A550", "Aktif Personel Listesi için rapor yazdırır veya görüntüler", "Aktif Personel Listesi", true, 0)]
    public class RptActiveCustomerList : DXContainerControl
    {
        #region Form Components

        private DXExplorerPanel dxExplorerPanel1;
        private MrPanel panel1; 
        private ContextMenuStrip contextMenuStrip1;
        private IContainer components;
        private ToolStripMenuItem cntmnuDelete;
        private ToolStripMenuItem cntmnuOpen;
        /// <summary>
        /// Its local report is fed through the "dsCustomerList" data source, and its embedded RDLC
        /// is swapped by explorer items 1007 and 1008.
        /// </summary>
        private ReportViewer rptView;
        /// <summary>
        /// The Key of each of its five items is matched in dxExplorerBar1_SelectedChange and used
        /// as the text lookup key in UpdateLanguage, so a changed key must be changed in both
        /// places.
        /// </summary>
        private DXExplorerBar dxExplorerBar1;

        /// <summary>
        /// The Designer Code of this Control
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CymeRex.Plugins.ReportManagement.CustomerReports.ActiveCustomerList.RptActiveCustomerList));
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem1 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle1 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle baseBarStateStyle1 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle baseBarStateStyle2 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem2 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle2 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem3 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle3 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem4 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle4 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle baseBarStateStyle3 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle baseBarStateStyle4 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem5 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle5 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle baseBarStateStyle5 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle baseBarStateStyle6 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle6 = new GarriLio.DXUI.DXExplorerBarStyle();
            this.dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxExplorerBar1 = new GarriLio.DXUI.DXExplorerBar();
            this.panel1 = new ApplicationManager.Controls.UIControl.MrPanel();
            this.rptView = new Microsoft.Reporting.WinForms.ReportViewer();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntmnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.cntmnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.dxExplorerPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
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
            dxExplorerBarItem1.Key = "1004";
            baseBarStateStyle1.BackColor = System.Drawing.Color.Honeydew;
            baseBarStateStyle1.BorderColor = System.Drawing.Color.Gray;
            baseBarStateStyle1.FadeColor = System.Drawing.Color.DarkGray;
            baseBarStateStyle1.Font = new System.Drawing.Font("Verdana", 8F);
            baseBarStateStyle1.ForeColor = System.Drawing.Color.Blue;
            dxExplorerBarStyle1.HoverStyle = baseBarStateStyle1;
            baseBarStateStyle2.BackColor = System.Drawing.Color.Transparent;
            baseBarStateStyle2.BorderColor = System.Drawing.Color.Transparent;
            baseBarStateStyle2.FadeColor = System.Drawing.Color.SteelBlue;
            baseBarStateStyle2.Font = new System.Drawing.Font("Verdana", 8F);
            baseBarStateStyle2.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle1.NormalStyle = baseBarStateStyle2;
            dxExplorerBarItem1.Style = dxExplorerBarStyle1;
            dxExplorerBarItem1.Tag = null;
            dxExplorerBarItem1.Text = "Excel Olarak Kaydet";
            dxExplorerBarItem2.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem2.Bounds = new System.Drawing.Rectangle(15, 57, 149, 17);
            dxExplorerBarItem2.Description = null;
            dxExplorerBarItem2.Enabled = true;
            dxExplorerBarItem2.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem2.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem2.Image")));
            dxExplorerBarItem2.Key = "1005";
            dxExplorerBarStyle2.HoverStyle = baseBarStateStyle1;
            dxExplorerBarStyle2.NormalStyle = baseBarStateStyle2;
            dxExplorerBarItem2.Style = dxExplorerBarStyle2;
            dxExplorerBarItem2.Tag = null;
            dxExplorerBarItem2.Text = "Pdf Olarak Kaydet";
            dxExplorerBarItem3.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem3.Bounds = new System.Drawing.Rectangle(15, 79, 149, 17);
            dxExplorerBarItem3.Description = null;
            dxExplorerBarItem3.Enabled = true;
            dxExplorerBarItem3.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem3.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem3.Image")));
            dxExplorerBarItem3.Key = "1002";
            dxExplorerBarStyle3.HoverStyle = baseBarStateStyle1;
            dxExplorerBarStyle3.NormalStyle = baseBarStateStyle2;
            dxExplorerBarItem3.Style = dxExplorerBarStyle3;
            dxExplorerBarItem3.Tag = null;
            dxExplorerBarItem3.Text = "Yazdır";
            dxExplorerBarItem4.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem4.Bounds = new System.Drawing.Rectangle(15, 101, 149, 17);
            dxExplorerBarItem4.Description = null;
            dxExplorerBarItem4.Enabled = true;
            dxExplorerBarItem4.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem4.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem4.Image")));
            dxExplorerBarItem4.Key = "1007";
            baseBarStateStyle3.BackColor = System.Drawing.Color.Transparent;
            baseBarStateStyle3.BorderColor = System.Drawing.Color.Gray;
            baseBarStateStyle3.FadeColor = System.Drawing.Color.SteelBlue;
            baseBarStateStyle3.Font = new System.Drawing.Font("Verdana", 8F);
            baseBarStateStyle3.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle4.HoverStyle = baseBarStateStyle3;
            baseBarStateStyle4.BackColor = System.Drawing.Color.Transparent;
            baseBarStateStyle4.BorderColor = System.Drawing.Color.Transparent;
            baseBarStateStyle4.FadeColor = System.Drawing.Color.SteelBlue;
            baseBarStateStyle4.Font = new System.Drawing.Font("Verdana", 8F);
            baseBarStateStyle4.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle4.NormalStyle = baseBarStateStyle4;
            dxExplorerBarItem4.Style = dxExplorerBarStyle4;
            dxExplorerBarItem4.Tag = null;
            dxExplorerBarItem4.Text = "Liste Görünümü";
            dxExplorerBarItem5.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem5.Bounds = new System.Drawing.Rectangle(15, 123, 149, 17);
            dxExplorerBarItem5.Description = null;
            dxExplorerBarItem5.Enabled = true;
            dxExplorerBarItem5.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem5.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem5.Image")));
            dxExplorerBarItem5.Key = "1008";
            baseBarStateStyle5.BackColor = System.Drawing.Color.Transparent;
            baseBarStateStyle5.BorderColor = System.Drawing.Color.Gray;
            baseBarStateStyle5.FadeColor = System.Drawing.Color.SteelBlue;
            baseBarStateStyle5.Font = new System.Drawing.Font("Verdana", 8F);
            baseBarStateStyle5.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle5.HoverStyle = baseBarStateStyle5;
            baseBarStateStyle6.BackColor = System.Drawing.Color.Transparent;
            baseBarStateStyle6.BorderColor = System.Drawing.Color.Transparent;
            baseBarStateStyle6.FadeColor = System.Drawing.Color.SteelBlue;
            baseBarStateStyle6.Font = new System.Drawing.Font("Verdana", 8F);
            baseBarStateStyle6.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle5.NormalStyle = baseBarStateStyle6;
            dxExplorerBarItem5.Style = dxExplorerBarStyle5;
            dxExplorerBarItem5.Tag = null;
            dxExplorerBarItem5.Text = "Grup Görünümü";
            this.dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            dxExplorerBarItem1,
            dxExplorerBarItem2,
            dxExplorerBarItem3,
            dxExplorerBarItem4,
            dxExplorerBarItem5});
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 20);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Accelerator;
            this.dxExplorerBar1.Size = new System.Drawing.Size(179, 185);
            dxExplorerBarStyle6.HoverStyle = baseBarStateStyle1;
            dxExplorerBarStyle6.NormalStyle = baseBarStateStyle2;
            this.dxExplorerBar1.Style = dxExplorerBarStyle6;
            this.dxExplorerBar1.TabIndex = 8;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new GarriLio.DXUI.DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rptView);
            this.panel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.panel1.Location = new System.Drawing.Point(208, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(726, 628);
            this.panel1.TabIndex = 1;
            // 
            // rptView
            // 
            this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rptView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.CustomerReport.ActiveCustomerList.ActiveCustomerL" +
                "istReport.rdlc";
            this.rptView.Location = new System.Drawing.Point(0, 0);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(724, 626);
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
            // RptActiveCustomerList
            // 
            this.CaptionImage = ((System.Drawing.Image)(resources.GetObject("$this.CaptionImage")));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dxExplorerPanel1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Öğrenci Listesi";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "RptActiveCustomerList";
            this.Panel = this.panel1;
            this.Size = new System.Drawing.Size(746, 725);
            this.dxExplorerPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Webservice Objects

        /// <summary>
        /// Webservice Reference Object
        /// </summary>
        private srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();

        /// <summary>
        /// Security for Webservice login
        /// </summary>
        private srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();
         
        #endregion

        #region Properties
        /// <summary>
        /// Holds the result of the last service call; only its first table is bound to the report.
        /// </summary>
        private DataSet _ds;
        /// <summary>
        /// These four filters are passed, together with fixed and null arguments, on every
        /// GET_CUSTOMER_PUBLIC_LIST call made by LoadRecord.
        /// </summary>
        private string _NameLastName;
        private string _CustomerCode;
        private string _CompanyName;
        private string _DepartmentName;
        #endregion

        #region Creator

        /// <summary>
        /// Constructor
        /// </summary>
        public RptActiveCustomerList()
        {
            InitializeComponent();
            try
            {
                // The address is the settings base URL followed by the proxy class name and
                // ".asmx", for example a base ending in "/" gives ".../ReportManagement.asmx", so
                // the base URL must end with a separator.
                _srvcReportManagement.Url = this.Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";
                _CSSecurityHeader.DataBase = this.Security.DataBaseName;
                _CSSecurityHeader.UserId = this.Security.UserId;
                _srvcReportManagement.SecurityHeaderValue = _CSSecurityHeader;
                // The empty catch swallows any failure, so the steps after the failing one are
                // silently skipped.
                rptView.ForeColor = Color.Black;
            }
            catch
            {
            }
        }

        #endregion

        #region Language Settings

        /// <summary>
        /// Language Settings
        /// </summary>
        /// <param name="m_language"></param>
        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);
            foreach (GarriLio.DXUI.DXExplorerBarItem item in dxExplorerBar1.Items)
            {
                // Replaces the designer's Turkish item texts with localized ones, looked up by
                // each item's Key.
                item.Text = this.GetControlText(this.Language, "DxExplorerBar", "ItemMessage", item.Key, Security.Language);
            }
        }

        #endregion

        #region  Base Class Methods

        /// <summary>
        /// Before Open and Initialize Methods
        /// </summary>
        public override void StartInitialize()
        {
            this.rptView.LocalReport.DataSources.Clear();
            // The name must match the dataset name declared in the RDLC, or the report cannot find
            // its data.
            this.rptView.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("dsCustomerList"));

            // This report creates no records, which matches NewRecord and FinishNewRecord doing
            // nothing.
            Toolbarsettings.NewButton = false;
            Toolbarsettings.SetToolBarSetting();
            
            base.StartInitialize();
        }

        /// <summary>
        /// Physical Open Method
        /// </summary> 
        public override void Initialize()
        {
            // Joining the current thread can never complete, so this always waits the full 500 ms
            // before base.Initialize runs.
            Thread.CurrentThread.Join(500);
            base.Initialize();
        }

        /// <summary>
        /// Finish Open Method
        /// </summary>
        protected override void FinishInitialize()
        {
            // Loading starts as soon as opening finishes; base.FinishInitialize is not called
            // here.
            StartLoadRecord();
        }

        /// <summary>
        /// Before Selected Row Open Method
        /// </summary>
        public override void OpenRecord()
        {
            base.OpenRecord();
        }

        /// <summary>
        /// Physical Selected Row Open Method
        /// </summary>
        public override void StartOpenRecord()
        {
        }

        /// <summary>
        /// Before New Adding Method
        /// </summary>
        public override void NewRecord()
        {
        }

        /// <summary>
        /// Physical New Adding Method
        /// </summary>
        public override void StartNewRecord()
        {
            base.StartNewRecord();
        }

        /// <summary>
        /// Finish New Adding Method
        /// </summary>
        protected override void FinishNewRecord()
        {
        }

        /// <summary>
        /// Before Delete Method
        /// </summary>
        public override void DeleteRecord()
        {
        }

        /// <summary>
        /// Physical Delete Method
        /// </summary>
        public override void StartDeleteRecord()
        {
            base.StartDeleteRecord();
        }

        /// <summary>
        /// Finish Delete Method
        /// </summary>
        protected override void FinishDeleteRecord()
        {
        }

        /// <summary>
        /// Before Load Data Method
        /// </summary>
        public override void LoadRecord()
        {
            try
            {
                // The source is recreated on every load because switching layouts resets the
                // viewer, and index 0 below must refer to this source.
                rptView.LocalReport.DataSources.Clear();
                rptView.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("dsCustomerList"));
                _ds = _srvcReportManagement.GET_CUSTOMER_PUBLIC_LIST(null, _NameLastName, _CustomerCode, 4, null, _CompanyName, _DepartmentName, null, null, null, 1);
                _ds.Tables[0].TableName = "V_CUSTOMER_PUPLIC_LIST";
                rptView.LocalReport.DataSources[0].Value = _ds.Tables[0];
                // Invoke marshals the refresh onto the viewer's thread; the two nulls fill the
                // EventHandler signature.
                rptView.Invoke(new EventHandler(RefreshReport), new object[] { null, null });
            }
            catch (Exception ex)
            {
                //Hide waiting graphics (*.gif ) and enable Reporting
                this.Invoke(new EventHandler(EnableReport), new object[] { null, null });
                this.ErrorMessage(ex.Message);
                Thread.CurrentThread.Abort();
                return;
            }
        }

        /// <summary>
        /// Fills every parameter the currently loaded RDLC declares. "argCaption" gets the module
        /// name, and each other parameter gets localized text keyed by assembly module, report
        /// resource and parameter name, so the grouped and list layouts can carry different
        /// captions. RefreshReport then renders, which raises RenderingComplete.
        /// </summary>
        private void RefreshReport(object sender, EventArgs e)
        {
            ReportParameterInfoCollection repParams = rptView.LocalReport.GetParameters();
            List<Microsoft.Reporting.WinForms.ReportParameter> lstRepParams = new List<ReportParameter>();

            ReportParameter repParam;
            foreach (ReportParameterInfo item in repParams)
            {
                repParam = null;

                if (item.Name == "argCaption")
                {
                    repParam = new ReportParameter(item.Name, this.ModuleInfo.ModuleName);
                }
                else
                {
                    repParam = new ReportParameter(item.Name, this.GetControlText(this.Language, GetType().Assembly.ManifestModule.Name, this.rptView.LocalReport.ReportEmbeddedResource, item.Name, this.Security.Language));
                }
                lstRepParams.Add(repParam);
            }

            this.rptView.LocalReport.SetParameters(lstRepParams);
            rptView.RefreshReport();
        }

        /// <summary>
        /// Sets the wait cursor and shows the viewer's waiting message before handing off to the
        /// base load. FinishLoadRecord resets the cursor, and EnableReport undoes both on error.
        /// </summary>
        public override void StartLoadRecord()
        {
            this.Cursor = Cursors.WaitCursor;
            WaitingControlVisible(rptView, true);
            base.StartLoadRecord();
        }

        /// <summary>
        /// A depth-first search for the viewer's inner WaitMessage control, matched by full type
        /// name. The return ends only the current level, so parent levels keep scanning their
        /// remaining children, and a match in each branch gets toggled.
        /// </summary>
        private void WaitingControlVisible(Control mControl, bool visible)
        {
            foreach (Control item in mControl.Controls)
            {
                if (item.GetType().ToString() == "Microsoft.Reporting.WinForms.WaitMessage")
                {
                    item.Visible = visible;
                    if (visible)
                    {
                        item.Cursor = Cursors.WaitCursor;
                        item.BringToFront();
                    }
                    else
                    {
                        item.Cursor = Cursors.Default;
                        item.SendToBack();
                    }
                    return;
                }
                WaitingControlVisible(item, visible);
            }
        }

        private void EnableReport(object o, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            WaitingControlVisible(rptView, false);
        }

        protected override void FinishLoadRecord()
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// StartNextRecord and StartLastRecord move DataManager.Position without a base call, while
        /// StartPreviousRecord and StartFirstRecord call base.StartPreviousRecord afterwards.
        /// </summary>
        public override void StartNextRecord()
        {
            DataManager.Position++;
        }

        public override void StartPreviousRecord()
        {
            DataManager.Position--;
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


        public override void StartFilterRecord()
        {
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

        #region User Transaction

        /// <summary>
        /// Dispatches on the clicked item's Key, and unknown keys do nothing. A new SaveFileDialog
        /// is made for each click, and any exception from printing, saving or reloading is shown in
        /// a message box.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            SaveFileDialog dlgSave = new SaveFileDialog();

            try
            {
                switch (_item.Key)
                {
                    case "1002":
                        //Print Report
                        rptView.PrintDialog();
                        break;
                    case "1004":
                        //Excel Save As
                        dlgSave.Filter = "Excel File |*.xls";
                        dlgSave.ShowDialog();
                        // A fresh dialog's FileName stays empty when the user cancels, so
                        // cancelling skips the save.
                        if (dlgSave.FileName != "")
                        {
                            //Save as Excell file
                            Global.SaveReport(rptView.LocalReport,dlgSave.FileName,ReportType.EXCEL);
                        }
                        break;
                    case "1005":
                        //PDF Save As
                        dlgSave.Filter = "PDF File |*.pdf";
                        dlgSave.ShowDialog();
                        if (dlgSave.FileName != "")
                        {
                            //Save as PDF file
                            Global.SaveReport(rptView.LocalReport, dlgSave.FileName, ReportType.PDF);
                        }
                        break;
                    case "1007":
                        //List View Report
                        rptView.Reset();
                        rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.CustomerReport.ActiveCustomerList.ActiveCustomerListReport.rdlc";
                        this.StartLoadRecord();
                        break;
                    case "1008":
                        //GroupView Report
                        rptView.Reset();
                        rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.CustomerReport.ActiveCustomerList.ActiveCustomerListReportGroups.rdlc";
                        this.StartLoadRecord();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void rptView_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // A failed render leaves the viewer as it is; after a successful render it switches to
            // print layout at full-page zoom.
            if (e.Exception != null) return;
            rptView.Refresh();
            rptView.SetDisplayMode(DisplayMode.PrintLayout);
            rptView.ZoomPercent = 100;
            rptView.ZoomMode = ZoomMode.FullPage;
        }


        #endregion
    }
}
