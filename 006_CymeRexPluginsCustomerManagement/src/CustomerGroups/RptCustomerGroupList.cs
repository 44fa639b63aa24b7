/*
 * Shows the customer group list as a local ReportViewer report inside a plugin container and lets
 * the user print it or save it as Excel or PDF from the side explorer bar. The host calls the
 * overrides as a lifecycle: StartInitialize sets the toolbar, FinishInitialize starts loading,
 * StartLoadRecord and FinishLoadRecord switch the wait cursor on and off, and LoadRecord binds the
 * data. The data comes from DataManager.List when a DataManager is set, and otherwise from the _ds
 * field. Most record-editing overrides are empty or only pass on to the base class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using ApplicationManager;
using ApplicationManager.Controls;
using ApplicationManager.Controls.UIControl;
using AppManager.AddIns;
using ApplicationManager.Attribute;
using GarriLio.DXUI;
using Microsoft.Reporting.WinForms;

namespace CymeRex.Plugins.CustomerManagement.CustomerGroups
{
    /// <summary>
    /// The attribute supplies a fixed GUID plus the Turkish description and caption under which the
    /// host lists this plugin.
    /// </summary>
    [PluginAttribute("39D84083-681D-467e-9E56-E0A94B767656", "Müşteri Grupları Tanımlar ve Görüntüler.", "Müşteri Grupları")]
    public class RptCustomerGroupList : DXContainerControl
    {
        #region Constants & Variables
        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel1;
        private ApplicationManager.Controls.UIControl.MrPanel panel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripMenuItem cntmnuDelete;
        private System.Windows.Forms.ToolStripMenuItem cntmnuOpen;
        private Microsoft.Reporting.WinForms.ReportViewer rptView;
        private GarriLio.DXUI.DXExplorerBar dxExplorerBar1;

        /// <summary>
        /// Fallback report data, read by LoadRecord only when DataManager is null; its first table
        /// is the one bound.
        /// </summary>
        DataSet _ds;

        String _NameLastName;
        String _CustomerCode;
        String _CompanyName;
        String _DepartmentName;
        #endregion

        #region User Control Operations

        /// <summary>
        /// The bar item Keys set here ("1004", "1005", "1002") are the values
        /// dxExplorerBar1_SelectedChange switches on and the lookup keys UpdateLanguage uses for
        /// item captions, so a changed Key must change in both places.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptCustomerGroupList));
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem1 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle1 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle1 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle2 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem2 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle2 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem3 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle3 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle4 = new GarriLio.DXUI.DXExplorerBarStyle();
            this.dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
            this.panel1 = new ApplicationManager.Controls.UIControl.MrPanel();
            this.rptView = new Microsoft.Reporting.WinForms.ReportViewer();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntmnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.cntmnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.dxExplorerBar1 = new GarriLio.DXUI.DXExplorerBar();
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
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rptView);
            this.panel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.panel1.Location = new System.Drawing.Point(208, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(610, 628);
            this.panel1.TabIndex = 1;
            // 
            // rptView
            // 
            this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rptView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.CustomerManagement.CustomerGroups.RptCustomerGroupList.rdlc";
            this.rptView.Location = new System.Drawing.Point(0, 0);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(608, 626);
            this.rptView.TabIndex = 0;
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
            dxExplorerBarItem1.Text = "Excel Olarak Kaydet";
            dxExplorerBarItem2.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem2.Bounds = new System.Drawing.Rectangle(15, 57, 149, 17);
            dxExplorerBarItem2.Description = null;
            dxExplorerBarItem2.Enabled = true;
            dxExplorerBarItem2.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem2.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem2.Image")));
            dxExplorerBarItem2.Key = "1005";
            dxExplorerBarStyle2.HoverStyle = stateStyle1;
            dxExplorerBarStyle2.NormalStyle = stateStyle2;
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
            dxExplorerBarStyle3.HoverStyle = stateStyle1;
            dxExplorerBarStyle3.NormalStyle = stateStyle2;
            dxExplorerBarItem3.Style = dxExplorerBarStyle3;
            dxExplorerBarItem3.Tag = null;
            dxExplorerBarItem3.Text = "Yazdır";
            this.dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            dxExplorerBarItem1,
            dxExplorerBarItem2,
            dxExplorerBarItem3});
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 229);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Metro;
            this.dxExplorerBar1.Size = new System.Drawing.Size(179, 170);
            dxExplorerBarStyle4.HoverStyle = stateStyle1;
            dxExplorerBarStyle4.NormalStyle = stateStyle2;
            this.dxExplorerBar1.Style = dxExplorerBarStyle4;
            this.dxExplorerBar1.TabIndex = 9;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new GarriLio.DXUI.DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            // 
            // RptCustomerGroupList
            // 
            this.CaptionImage = ((System.Drawing.Image)(resources.GetObject("$this.CaptionImage")));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dxExplorerPanel1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Öğrenci Listesi";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "RptCustomerGroupList";
            this.Panel = this.panel1;
            this.Size = new System.Drawing.Size(934, 601);
            this.dxExplorerPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public RptCustomerGroupList()
        {
            InitializeComponent();
        }

        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);
            

            foreach (GarriLio.DXUI.DXExplorerBarItem Item in dxExplorerBar1.Items)
            {
                // Each caption is looked up by its item's Key, which replaces the Turkish texts
                // set in InitializeComponent.
                Item.Text = base.GetControlText(this.Language, "DxExplorerBar", "ItemMessage", Item.Key, this.Security.Language);
            }
        }
        #endregion

        #region OVERRIDES & INTERFACES
        /// <summary>
        /// Yalnızca Form Başlangıc Aşamasında 1 defa çalışır.
        /// </summary>
        public override void StartInitialize()
        {

            // With a DataManager the base class sets up the toolbar; without one only the Find
            // button is turned on.
            if (this.DataManager != null)
            {
                //ToolbarLoadAndPrint Ayarları
                base.StartInitialize();
            }
            else
            {
                //Sadece toolbara aramada gönderilir.
                this.Toolbarsettings.FindButton = true;
            }
            // The New button is turned off in both branches, and SetToolBarSetting runs last so it
            // applies the flags set above.
            this.Toolbarsettings.NewButton = false;
            this.Toolbarsettings.SetToolBarSetting();
        }

        /// <summary>
        /// Yalnızca Form Başlangıc Aşamasında 1 defa çalışır.
        /// </summary>
        public override void Initialize()
        {
            // A thread joining itself can never finish, so this always waits the full 500 ms
            // before base initialization runs.
            System.Threading.Thread.CurrentThread.Join(500);
            base.Initialize();
        }

        /// <summary>
        /// Form Initialize Bitiminde Çalışır
        /// </summary>
        protected override void FinishInitialize()
        {
            // Loading starts as soon as initialization finishes, so the report fills without any
            // toolbar action.
            this.StartLoadRecord();
        }

        public override void OpenRecord()
        {
            base.OpenRecord();
        }

        public override void StartOpenRecord()
        {

        }


        /// <summary>
        /// Yeni kayıt açar.
        /// </summary>
        public override void NewRecord()
        {
           
        }

        /// <summary>
        /// Yeni kayıt için başlangıç gerekli kontrolleri yapar.
        /// </summary>
        public override void StartNewRecord()
        {          
            base.StartNewRecord();
        }

        /// <summary>
        /// Yeni kayıt için gerekli son kontroller yapılır.
        /// Yeni Kayıt Bitimde çalışır
        /// </summary>
        protected override void FinishNewRecord()
        {
            
        }

        /// <summary>
        /// Kayıt istenilen uygulama için sil kodları yazılır.
        /// </summary>
        public override void DeleteRecord()
        {
            
        }

        /// <summary>
        /// Kayıt silmek için Gerekli Kontroller Yapılır.
        /// </summary>
        public override void StartDeleteRecord()
        {

            base.StartDeleteRecord();
        }

        /// <summary>
        /// Kayıt silindikten sonra Gerekli Kontroller Yapılır.
        /// </summary>
        protected override void FinishDeleteRecord()
        {
            
        }

        public override void LoadRecord()
        {
            try
            {
                // Clearing first keeps exactly one data source, so index 0 below is always the
                // "dsReports" entry; that name must match the dataset name in the embedded .rdlc.
                rptView.LocalReport.DataSources.Clear();

                rptView.LocalReport.DataSources.Add
                    (new Microsoft.Reporting.WinForms.ReportDataSource("dsReports"));
                // DataManager wins over _ds when both are set; when both are null the source is
                // left with no value and the report still refreshes.
                if (_ds != null || this.DataManager != null)
                {
                    if (this.DataManager != null)
                    {
                        (this.DataManager.List as DataView).Table.TableName = "CUSTOMER_PUBLIC_GROUPS";
                        rptView.LocalReport.DataSources[0].Value = (this.DataManager.List as DataView);
                    }
                    else if (_ds != null)
                    {
                        _ds.Tables[0].TableName = "CUSTOMER_PUBLIC_GROUPS";
                        rptView.LocalReport.DataSources[0].Value = _ds.Tables[0];
                    }
                }

                // Invoke runs RefreshReport on the thread that owns rptView; the two-element array
                // passes null as sender and e.
                rptView.Invoke(new EventHandler(RefreshReport), new object[2]);
            }
            catch (Exception ex1)
            {
                // After the error text is shown, the calling thread is ended with Thread.Abort, so
                // LoadRecord never returns normally on failure.
                ErrorMessage(ex1.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        /// <summary>
        /// Has the EventHandler signature only so LoadRecord can pass it to Invoke; both arguments
        /// are ignored.
        /// </summary>
        private void RefreshReport(object sender, EventArgs e)
        {
            rptView.RefreshReport();
        }

        /// <summary>
        /// LoadRecord çalışmadan başlamadan yapılacak işlemler burada yapılır.
        /// Bu ara katman ile amaç form loading olayı gerçekleştiğinde progress bar
        /// gözükmesini sağlamaktır.
        /// </summary>
        public override void StartLoadRecord()
        {
            // The wait cursor stays until FinishLoadRecord sets it back to the default.
            this.Cursor = Cursors.WaitCursor;
            base.StartLoadRecord();
        }

        /// <summary>
        /// LoadRecord çalıştıktan sonra yapılacak işlemler burada yapılır.
        /// Bu ara katman ile amaç form loading olayı gerçekleştiğinde progress bar
        /// gözükmesini sağlamaktır.
        /// </summary>
        protected override void FinishLoadRecord()
        {
            this.Cursor = Cursors.Default;
        }

        public override void StartNextRecord()
        {
            this.DataManager.Position = this.DataManager.Position + 1;
        }

        public override void StartPreviousRecord()
        {
            this.DataManager.Position = this.DataManager.Position - 1;
            base.StartPreviousRecord();
        }

        public override void StartFirstRecord()
        {
            this.DataManager.Position = 0;
            base.StartPreviousRecord();
        }

        public override void StartLastRecord()
        {
            this.DataManager.Position = this.DataManager.Count;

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

        /// <summary>
        /// Hareketler için toolbar düzenini sağlar.
        /// </summary>
        public override void RefreshState()
        {
            
        }

        /// <summary>
        /// Eğer DataManager kontrolüden geçmez ise oluşan hatadan sonra
        /// çalışacak fonksiyon. Bu fonksiyon sonsuz döngü oluşmasın diye
        /// override edilmiştir.
        /// </summary>
        protected override void SetActiveRecord(object data)
        {

        }

        #endregion

        /// <summary>
        /// The clicked item's Key picks the action: "1002" prints, "1004" and "1005" export, "1006"
        /// starts a delete only when the toolbar's Delete button is enabled, and any other key does
        /// nothing.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            SaveFileDialog dlgSaveFile = new SaveFileDialog();
            try
            {
                switch (_item.Key)
                {

                    case "1002":
                        rptView.PrintDialog();
                        break;
                    case "1004":
                        dlgSaveFile.Filter = "Excel File |*.xls";
                        // The dialog result isn't checked; a new dialog's FileName stays empty on
                        // cancel, so the test below skips the save in that case.
                        dlgSaveFile.ShowDialog();
                        if (dlgSaveFile.FileName != "")
                            ReportManagement.Global.SaveReport(rptView.LocalReport, dlgSaveFile.FileName, ReportManagement.ReportType.Excel);
                      
                        break;
                    case "1005":
                        dlgSaveFile.Filter = "PDF File |*.pdf";
                        dlgSaveFile.ShowDialog();
                        if (dlgSaveFile.FileName != "")
                            ReportManagement.Global.SaveReport(rptView.LocalReport, dlgSaveFile.FileName, ReportManagement.ReportType.PDF);
                        break;
                    case "1006":
                        if (this.Toolbarsettings.DeleteButton)
                            this.StartDeleteRecord();
                        break;
                    case "1007":
                        break;
                    case "1008":
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Print, export and delete errors end here as a message box and are not rethrown.
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
