/*
 * A Windows Forms list view that fetches system modules from a SOAP web service into a DataSet and
 * shows the first table in a read-only grid, from which the user opens, creates, deletes or prints
 * module records. The Start overrides defer to the base container, and the Finish overrides then
 * act on the shared _ds field and on the grid's CurrencyManager for _ds.Tables[0]. That manager's
 * Position is the current record for opening, deleting, toolbar navigation and the print report.
 * Each position change raises CurrentCellChanged, which runs RefreshState to enable or disable the
 * toolbar buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ApplicationManager;
using ApplicationManager.Attribute;
using ApplicationManager.Controls;
using ApplicationManager.Controls.UIControl;
using ApplicationManager.Enumerate;
using GarriLio;
using GarriLio.DXUI;
using GarriLio.DXUI.Interface;
using GarriLio.Framework;
namespace CymeRex.Plugins.SystemManagement.Modules
{
    [PluginAttribute("cf6d4e06-448b-4135-8362-c2dcf63ca95d","Sistem Moldüllerini Programa Tanıtır","Modül Yükleme",true,0)]
    public class ModuleList : DXContainerControl
    {
        private DXExplorerPanel dxExplorerPanel1;
        private MrPanel panel1;
        private ContextMenuStrip contextMenuStrip1;
        private IContainer components;
        private ToolStripMenuItem cntmnuDelete;
        private ToolStripMenuItem cntmnuOpen;
        private MrDataGridView dataGridView1;
        private DataGridViewTextBoxColumn Order;
        private DataGridViewTextBoxColumn NameLastName;
        private DataGridViewTextBoxColumn ProgramGroupName;
        private DataGridViewCheckBoxColumn Active;
        private DataGridViewTextBoxColumn CreatedDate;
        private DXExplorerBar dxExplorerBar1;

        //
        //  Web Metodu Çağırma
        //
        private srvcSystemManagement.SystemManagement _srvSystemManager = new srvcSystemManagement.SystemManagement();

        //
        //  Dataset..
        //
        private DataSet _ds;

        //
        //  Constructor
        //
        public ModuleList()
        {

            InitializeComponent();

            try
            {
                // The service endpoint is Settings.URL followed by the proxy's type name,
                // SystemManagement, and then ".asmx".
                _srvSystemManager.Url = Settings.URL + _srvSystemManager.GetType().Name + ".asmx";
                // With auto-generation off, the grid shows only the five designer columns, bound
                // to OrderBy, ModuleName, ModuleGroupName, Active and CreatedDate. Other table
                // columns such as ModuleId stay hidden but can still be read from the row.
                dataGridView1.AutoGenerateColumns = false;
                dataGridView1.CurrentCellChanged += new EventHandler(dataGridView1_CurrentCellChanged);
            }
            catch
            {
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout for the control. The hover and normal StateStyle objects are shared by
        /// both styled bar items and the bar itself. The item Keys "1001", "1002" and "1003" are
        /// the values matched in dxExplorerBar1_SelectedChange and used as text lookup keys in
        /// UpdateLanguage.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModuleList));
            DXExplorerBarItem itemNew = new DXExplorerBarItem();
            DXExplorerBarStyle itemNewStyle = new DXExplorerBarStyle();
            StateStyle hoverStyle = new StateStyle();
            StateStyle normalStyle = new StateStyle();
            DXExplorerBarItem itemDelete = new DXExplorerBarItem();
            DXExplorerBarStyle itemDeleteStyle = new DXExplorerBarStyle();
            DXExplorerBarStyle barStyle = new DXExplorerBarStyle();
            DataGridViewCellStyle alternatingRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle moduleNameStyle = new DataGridViewCellStyle();
            this.dxExplorerPanel1 = new DXExplorerPanel();
            this.dxExplorerBar1 = new DXExplorerBar();
            this.panel1 = new MrPanel();
            this.dataGridView1 = new MrDataGridView();
            this.Order = new DataGridViewTextBoxColumn();
            this.NameLastName = new DataGridViewTextBoxColumn();
            this.ProgramGroupName = new DataGridViewTextBoxColumn();
            this.Active = new DataGridViewCheckBoxColumn();
            this.CreatedDate = new DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.cntmnuOpen = new ToolStripMenuItem();
            this.cntmnuDelete = new ToolStripMenuItem();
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
            this.dxExplorerPanel1.Size = new System.Drawing.Size(196, 628);
            this.dxExplorerPanel1.TabIndex = 0;
            //
            // dxExplorerBar1
            //
            this.dxExplorerBar1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.dxExplorerBar1.ForeColor = System.Drawing.Color.White;
            this.dxExplorerBar1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBar1.Image")));
            itemNew.BackColor = System.Drawing.Color.Empty;
            itemNew.Bounds = new System.Drawing.Rectangle(15, 35, 146, 17);
            itemNew.Description = null;
            itemNew.Enabled = true;
            itemNew.Font = new System.Drawing.Font("Verdana", 8F);
            itemNew.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem1.Image")));
            itemNew.Key = "1003";
            hoverStyle.BackColor = System.Drawing.Color.Honeydew;
            hoverStyle.BorderColor = System.Drawing.Color.Gray;
            hoverStyle.FadeColor = System.Drawing.Color.DarkGray;
            hoverStyle.Font = new System.Drawing.Font("Verdana", 8F);
            hoverStyle.ForeColor = System.Drawing.Color.Blue;
            itemNewStyle.HoverStyle = hoverStyle;
            normalStyle.BackColor = System.Drawing.Color.Transparent;
            normalStyle.BorderColor = System.Drawing.Color.Transparent;
            normalStyle.FadeColor = System.Drawing.Color.SteelBlue;
            normalStyle.Font = new System.Drawing.Font("Verdana", 8F);
            normalStyle.ForeColor = System.Drawing.Color.Black;
            itemNewStyle.NormalStyle = normalStyle;
            itemNew.Style = itemNewStyle;
            itemNew.Tag = null;
            itemNew.Text = "Yeni Kayıt";
            itemDelete.BackColor = System.Drawing.Color.Empty;
            itemDelete.Bounds = new System.Drawing.Rectangle(15, 57, 146, 17);
            itemDelete.Description = null;
            itemDelete.Enabled = true;
            itemDelete.Font = new System.Drawing.Font("Verdana", 8F);
            itemDelete.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem2.Image")));
            itemDelete.Key = "1001";
            itemDeleteStyle.HoverStyle = hoverStyle;
            itemDeleteStyle.NormalStyle = normalStyle;
            itemDelete.Style = itemDeleteStyle;
            itemDelete.Tag = null;
            itemDelete.Text = "Sil";
            this.dxExplorerBar1.Items.AddRange(new DXExplorerBarItem[] {
            itemNew,
            itemDelete});
            this.dxExplorerBar1.Items.Add(new GarriLio.DXUI.DXExplorerBarItem { Key = "1002", Text = "Yazdır" });
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 20);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = DXRenderMode.Office2007;
            this.dxExplorerBar1.Size = new System.Drawing.Size(176, 188);
            barStyle.HoverStyle = hoverStyle;
            barStyle.NormalStyle = normalStyle;
            this.dxExplorerBar1.Style = barStyle;
            this.dxExplorerBar1.TabIndex = 12;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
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
            alternatingRowsStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            alternatingRowsStyle.ForeColor = System.Drawing.Color.White;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.Black;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            columnHeadersStyle.BackColor = System.Drawing.Color.Black;
            columnHeadersStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            columnHeadersStyle.ForeColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.Order,
            this.NameLastName,
            this.ProgramGroupName,
            this.Active,
            this.CreatedDate});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            rowHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            rowHeadersStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            rowHeadersStyle.ForeColor = System.Drawing.SystemColors.Info;
            rowHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.dataGridView1.RowHeadersWidth = 25;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsStyle.BackColor = System.Drawing.Color.Black;
            rowsStyle.ForeColor = System.Drawing.Color.White;
            this.dataGridView1.RowsDefaultCellStyle = rowsStyle;
            this.dataGridView1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8F);
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.ShowRowErrors = false;
            this.dataGridView1.Size = new System.Drawing.Size(724, 626);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            this.dataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick);
            //
            // Order
            //
            this.Order.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Order.DataPropertyName = "OrderBy";
            this.Order.HeaderText = "Sıra No";
            this.Order.Name = "Order";
            this.Order.ReadOnly = true;
            this.Order.Width = 80;
            //
            // NameLastName
            //
            this.NameLastName.DataPropertyName = "ModuleName";
            moduleNameStyle.Font = new System.Drawing.Font("Verdana", 8F);
            this.NameLastName.DefaultCellStyle = moduleNameStyle;
            this.NameLastName.HeaderText = "Modül Adı";
            this.NameLastName.Name = "NameLastName";
            this.NameLastName.ReadOnly = true;
            //
            // ProgramGroupName
            //
            this.ProgramGroupName.DataPropertyName = "ModuleGroupName";
            this.ProgramGroupName.HeaderText = "Modül Grubu";
            this.ProgramGroupName.Name = "ProgramGroupName";
            this.ProgramGroupName.ReadOnly = true;
            //
            // Active
            //
            this.Active.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Active.DataPropertyName = "Active";
            this.Active.HeaderText = "Aktif";
            this.Active.Name = "Active";
            this.Active.ReadOnly = true;
            this.Active.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Active.Width = 50;
            //
            // CreatedDate
            //
            this.CreatedDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CreatedDate.DataPropertyName = "CreatedDate";
            this.CreatedDate.HeaderText = "Yaratılma Tarihi";
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.ReadOnly = true;
            this.CreatedDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CreatedDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CreatedDate.Width = 120;
            //
            // contextMenuStrip1
            //
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.cntmnuOpen,
            this.cntmnuDelete});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.contextMenuStrip1.Size = new System.Drawing.Size(89, 48);
            this.contextMenuStrip1.Text = "İşlemler";
            //
            // cntmnuOpen
            //
            this.cntmnuOpen.Image = global::CymeRex.Plugins.SystemManagement.Properties.Resources.User_Card;
            this.cntmnuOpen.ImageTransparentColor = System.Drawing.Color.White;
            this.cntmnuOpen.Name = "cntmnuOpen";
            this.cntmnuOpen.Size = new System.Drawing.Size(88, 22);
            this.cntmnuOpen.Text = "Aç";
            this.cntmnuOpen.Click += new System.EventHandler(this.cntmnuOpen_Click);
            //
            // cntmnuDelete
            //
            this.cntmnuDelete.Image = global::CymeRex.Plugins.SystemManagement.Properties.Resources.İptal;
            this.cntmnuDelete.ImageTransparentColor = System.Drawing.Color.White;
            this.cntmnuDelete.Name = "cntmnuDelete";
            this.cntmnuDelete.Size = new System.Drawing.Size(88, 22);
            this.cntmnuDelete.Text = "Sil";
            this.cntmnuDelete.Click += new System.EventHandler(this.cntmnuDelete_Click);
            //
            // ModuleList
            //
            this.CaptionImage = global::CymeRex.Plugins.SystemManagement.Properties.Resources.LaST__Cobalt__Run;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dxExplorerPanel1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Modüller";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "ModuleList";
            this.Panel = this.panel1;
            this.Size = new System.Drawing.Size(1177, 601);
            this.dxExplorerPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
       
        /// <summary>
        /// Dil Seçimine Gore Degistir.
        /// </summary>
        /// <param name="m_language"></param>
        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);
            foreach (DXExplorerBarItem item in dxExplorerBar1.Items)
            {
                // Each bar item's caption is looked up by its Key under the
                // DxExplorerBar/ItemMessage section for the current security language.
                item.Text = GetControlText(Language, "DxExplorerBar", "ItemMessage", item.Key, Security.Language);
            }
            
        }

        /// <summary>
        /// Kaydı Gösteren Forma ait küme burada verilmelidir.
        /// </summary>
        public override void StartInitialize()
        {
            base.StartInitialize();
        }

        /// <summary>
        /// Toolbar, ve işlem butonlarının görünürlüğü settingleri bunaın içine yazılmalıdır.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
        }
        /// <summary>
        /// Toolbar ile ilişkin buttonların enable durumu bu methoda verilmelidir.
        /// </summary>
        protected override void FinishInitialize()
        {
            // Once initialization finishes, the module list is loaded straight away.
            StartLoadRecord();
        }

        /// <summary>
        /// Kaydı açan Işlem
        /// </summary>
        public override void OpenRecord()
        {
            base.OpenRecord();
        }
        public override void StartOpenRecord()
        {
            // With an empty list there is no current row to cast, so nothing is opened.
            if (dataGridView1.BindingContext[_ds.Tables[0]].Count == 0) return;
            LoadingData((((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row));
        }

        //
        //  Yeni Kayıt Işlemini İnsert Eden Methods.
        public override void NewRecord()
        {
        }
        public override void StartNewRecord()
        {
            base.StartNewRecord();
        }
        protected override void FinishNewRecord()
        {
            ModuleEdit _control = new ModuleEdit();
            // NewRow gives a detached row with the table's schema, which is not added to the
            // table. The editor receives it in the Opened state rather than the Normal state used
            // for existing rows.
            LoadControl(_control, _ds.Tables[0].NewRow(),LoadControlState.Opened);
            _control.StartLoadRecord();
        }

        //
        // Kullanıcı kaydın silinmesini istediğinde çağrılan methods.
        //
        public override void DeleteRecord()
        {
            try
            {
                DataRow dr = (((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row);
                // ModuleId is sent to the service as a string. The local row is removed later, in
                // FinishDeleteRecord.
                _srvSystemManager.DeleteModule(dr["ModuleId"].ToString());
            }
            catch(Exception ex)
            {
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }
        public override void StartDeleteRecord()
        {
            if (dataGridView1.BindingContext[_ds.Tables[0]].Count == 0) return;
            DataRow _data = (((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row);
            if (_data != null)
            {
                // The localized message "1000" is the prompt text and "1001" the caption.
                // Answering No returns before base.StartDeleteRecord, so the delete flow never
                // begins.
                if (DialogResult.No == MessageBox.Show(GetControlText(Language, "GeneralMessage", "DeleteMessage", "1000", Security.Language),
                    GetControlText(Language, "GeneralMessage", "DeleteMessage", "1001", Security.Language), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }
                base.StartDeleteRecord();
            }
        }
        protected override void FinishDeleteRecord()
        {
            DataRow _data = (((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row);
            _data.Delete();
            // AcceptChanges straight after Delete removes the row from the table instead of
            // leaving it marked as deleted. The grid therefore drops it without a reload.
            _ds.Tables[0].AcceptChanges();
        }

        /// <summary>
        /// Listede gösterilecek Kayıtlaır Yukler.
        /// </summary>
        public override void LoadRecord()
        {
            // All six filter arguments are null, and the returned DataSet replaces _ds entirely.
            _ds = _srvSystemManager.GetModules(null, null, null, null, null, null);
        }
        public override void StartLoadRecord()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            base.StartLoadRecord();
        }
        protected override void FinishLoadRecord()
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
            // If the load produced no DataSet, the grid keeps whatever source it had before.
            if (_ds != null)
            {
                dataGridView1.DataSource = _ds.Tables[0];
                // DataManager is set to the same CurrencyManager the grid uses, so the print
                // report sees the same rows and position.
                DataManager = (CurrencyManager)dataGridView1.BindingContext[_ds.Tables[0]];
            }
            RefreshState();
        }

        private void dataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            RefreshState();
        }


        //
        //  Kayıtların Gezinilde Methodları..

        public override void StartNextRecord()
        {
            // Changing Position moves the grid's current row, which fires CurrentCellChanged and
            // so runs RefreshState.
            dataGridView1.BindingContext[_ds.Tables[0]].Position += 1;
            base.StartNextRecord();
        }

        public override void StartPreviousRecord()
        {
            dataGridView1.BindingContext[_ds.Tables[0]].Position -= 1;
            base.StartPreviousRecord();
        }
        public override void StartFirstRecord()
        {
            dataGridView1.BindingContext[_ds.Tables[0]].Position = 0;
            base.StartPreviousRecord();
        }
        public override void StartLastRecord()
        {
            // For example, with 5 rows the position becomes 4.
            dataGridView1.BindingContext[_ds.Tables[0]].Position = _ds.Tables[0].Rows.Count - 1;
        }

        /// <summary>
        /// ToolBar ve İşlem butonları izni sorgulaıyor.
        /// </summary>
        public override void RefreshState()
        {
            // Until the first load succeeds there is no table to inspect, so the toolbar is left
            // as it is.
            if (_ds == null)
                return;
            LoadControlState _state = State;
            switch (_state)
            {
                // Only the Normal state changes buttons; in any other state the toolbar settings
                // are left as they were.
                case LoadControlState.Normal:
                    Toolbarsettings.NewButton = true;
                    if (_ds.Tables[0].Rows.Count > 0)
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
                    // First and Previous are enabled only when the position is past the first row.
                    // With 5 rows at position 0, both are off.
                    if (dataGridView1.BindingContext[_ds.Tables[0]].Position > 0)
                    {
                        Toolbarsettings.FirstButton = true;
                        Toolbarsettings.PreviousButton = true;
                    }
                    else
                    {
                        Toolbarsettings.FirstButton = false;
                        Toolbarsettings.PreviousButton = false;
                    }
                    //
                    //  LastButton:
                    // 
                    if (dataGridView1.BindingContext[_ds.Tables[0]].Position < _ds.Tables[0].Rows.Count - 1)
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
                    break;
            }
        }

        /// <summary>
        /// Aktif Satır  Methodu.
        /// </summary>
        /// <param name="data"></param>
        protected override void SetActiveRecord(object data)
        {
        }

        private void LoadingData(DataRow data)
        {
            ModuleEdit _control = new ModuleEdit();
            // Existing rows open the ModuleEdit editor in the Normal state, unlike new rows.
            LoadControl(_control, data, LoadControlState.Normal);
            _control.StartLoadRecord();
        }

        /// <summary>
        /// Satıra Ciftlanıldığında Actif olarak Açar.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            LoadingData((((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row));

        }

        /// <summary>
        /// ContextMenu İcin Aktif Satır Tayini
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // A right click first moves the current position to the clicked row. The context
                // menu's Open and Delete then act on that row rather than the previous selection.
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

        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {

            // Key "1000" has no matching bar item in the designer layout. Each action except
            // printing runs only if its toolbar button is currently enabled by RefreshState.
            switch (_item.Key)
            {
                case "1000":
                    if (Toolbarsettings.SaveButton)
                        StartUpdateRecord();
                    break;
                case "1001":
                    if (Toolbarsettings.DeleteButton)
                        StartDeleteRecord();
                    break;
                case "1002":
                    // The report shares this list's DataManager and is loaded into the main form
                    // under the module's name.
                    RptModuleList _print = new RptModuleList();
                    _print.DataManager = DataManager;
                    ApplicationMainForm.LoadControl(_print, ModuleInfo.ModuleName);
                    break;
                case "1003":
                    if (Toolbarsettings.NewButton)
                        StartNewRecord();
                    break;
            }
        }

    }
}
