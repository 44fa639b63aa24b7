/*
 * Lists refectory eat-time records fetched from a web service in a read-only grid, and lets the
 * user open, create or delete them through an explorer bar, a context menu and the host toolbar.
 * The constructor points the service proxy at the configured URL and attaches a security header.
 * FinishInitialize starts loading: LoadRecord fills _ds, and FinishLoadRecord binds its first
 * table to the grid and sets the toolbar. All navigation, opening and deleting go through the
 * CurrencyManager that dataGridView1.BindingContext keeps for _ds.Tables[0], so _ds must be loaded
 * before any of those run. Opening or creating hands a row to an EatTimeEdit control through
 * LoadControl.
 */
namespace CymeRex.Plugins.RefectoryManagement.EatTime
{
    using ApplicationManager.Attribute;
    using ApplicationManager.Controls;
    using ApplicationManager.Controls.UIControl;
    using ApplicationManager.Enumerate;
    using GarriLio.DXUI;
    using GarriLio.DXUI.Interface;
    using GarriLio.Framework;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using srvcRefectoryManagement;
    using System.Data.Common;
    using System.Collections.Generic;

    [Plugin("F5E67A66-9011-49cf-A326-330E5923EF47", "Yemek Saatleri Tanımlar ve Görüntüler", "Yemek Saatleri", true, 0)]
    public class EatTimeList : DXContainerControl
    {
        private DXExplorerPanel dxExplorerPanel1;
        private MrPanel panel1;
        private ContextMenuStrip contextMenuStrip1;
        private IContainer components;
        private ToolStripMenuItem cntmnuDelete;
        private ToolStripMenuItem cntmnuOpen;
        private MrDataGridView dataGridView1;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn colLocation;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewCheckBoxColumn Active;
        private DataGridViewTextBoxColumn CreatedDate;
        private DXExplorerBar dxExplorerBar1;
        /// <summary>
        /// Holds the DataSet from the service. Every grid, navigation and delete member reads
        /// Tables[0] of it, and it stays null until LoadRecord succeeds.
        /// </summary>
        private DataSet _ds;
        private RefectoryManagement _srvRefectoryManager = new RefectoryManagement();
        private SecurityHeader _SecurityHeader = new SecurityHeader();

        public EatTimeList()
        {
            this.InitializeComponent();
            // Any exception during proxy setup is swallowed, so the control is still constructed
            // even if Settings or Security cannot be read.
            try
            {
                // The address is built by plain concatenation, so Settings.URL must end with a
                // separator. For example, a URL of "X/" gives "X/RefectoryManagement.asmx".
                this._srvRefectoryManager.Url = base.Settings.URL + this._srvRefectoryManager.GetType().Name + ".asmx";
                this._SecurityHeader.DataBase = base.Security.DataBaseName;
                this._SecurityHeader.UserId = base.Security.UserId;
                this._srvRefectoryManager.SecurityHeaderValue = this._SecurityHeader;
                // Only the designer columns appear. They bind to the table by DataPropertyName:
                // EatTimeNo, EatTimeName, StartTime, EndTime, Active and CreatedDate.
                this.dataGridView1.AutoGenerateColumns = false;
                // Every move of the current cell re-runs RefreshState, so the toolbar buttons
                // follow the selected row.
                this.dataGridView1.CurrentCellChanged += new EventHandler(this.dataGridView1_CurrentCellChanged);
            }
            catch
            {
            }
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EatTimeList));
            DXExplorerBarItem itemNewRecord = new DXExplorerBarItem();
            DXExplorerBarStyle itemNewRecordStyle = new DXExplorerBarStyle();
            StateStyle hoverStyle = new StateStyle();
            StateStyle normalStyle = new StateStyle();
            DXExplorerBarItem itemDelete = new DXExplorerBarItem();
            DXExplorerBarStyle itemDeleteStyle = new DXExplorerBarStyle();
            DXExplorerBarStyle barStyle = new DXExplorerBarStyle();
            DataGridViewCellStyle alternatingRowStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowStyle = new DataGridViewCellStyle();
            this.dxExplorerPanel1 = new DXExplorerPanel();
            this.dxExplorerBar1 = new DXExplorerBar();
            this.panel1 = new MrPanel();
            this.dataGridView1 = new MrDataGridView();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.colLocation = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Active = new DataGridViewCheckBoxColumn();
            this.CreatedDate = new DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.cntmnuOpen = new ToolStripMenuItem();
            this.cntmnuDelete = new ToolStripMenuItem();
            this.dxExplorerPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dxExplorerPanel1
            // 
            this.dxExplorerPanel1.AutoSort = true;
            this.dxExplorerPanel1.BackColor = Color.Transparent;
            this.dxExplorerPanel1.Controls.Add(this.dxExplorerBar1);
            this.dxExplorerPanel1.Image = null;
            this.dxExplorerPanel1.Location = new Point(3, 19);
            this.dxExplorerPanel1.Name = "dxExplorerPanel1";
            this.dxExplorerPanel1.Size = new Size(196, 628);
            this.dxExplorerPanel1.TabIndex = 0;
            // 
            // dxExplorerBar1
            // 
            this.dxExplorerBar1.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.dxExplorerBar1.ForeColor = Color.White;
            this.dxExplorerBar1.Image = (Image)resources.GetObject("dxExplorerBar1.Image");
            itemNewRecord.BackColor = Color.Empty;
            itemNewRecord.Bounds = new Rectangle(15, 35, 146, 17);
            itemNewRecord.Description = null;
            itemNewRecord.Enabled = true;
            itemNewRecord.Font = new Font("Verdana", 8F);
            itemNewRecord.Image = (Image)resources.GetObject("dxExplorerBarItem1.Image");
            itemNewRecord.Key = "1003";
            hoverStyle.BackColor = Color.Honeydew;
            hoverStyle.BorderColor = Color.Gray;
            hoverStyle.FadeColor = Color.DarkGray;
            hoverStyle.Font = new Font("Verdana", 8F);
            hoverStyle.ForeColor = Color.Blue;
            itemNewRecordStyle.HoverStyle = hoverStyle;
            normalStyle.BackColor = Color.Transparent;
            normalStyle.BorderColor = Color.Transparent;
            normalStyle.FadeColor = Color.SteelBlue;
            normalStyle.Font = new Font("Verdana", 8F);
            normalStyle.ForeColor = Color.Black;
            itemNewRecordStyle.NormalStyle = normalStyle;
            itemNewRecord.Style = itemNewRecordStyle;
            itemNewRecord.Tag = null;
            itemNewRecord.Text = "Yeni Kayıt";
            itemDelete.BackColor = Color.Empty;
            itemDelete.Bounds = new Rectangle(15, 57, 146, 17);
            itemDelete.Description = null;
            itemDelete.Enabled = true;
            itemDelete.Font = new Font("Verdana", 8F);
            itemDelete.Image = (Image)resources.GetObject("dxExplorerBarItem2.Image");
            itemDelete.Key = "1001";
            itemDeleteStyle.HoverStyle = hoverStyle;
            itemDeleteStyle.NormalStyle = normalStyle;
            itemDelete.Style = itemDeleteStyle;
            itemDelete.Tag = null;
            itemDelete.Text = "Sil";
            this.dxExplorerBar1.Items.AddRange(new DXExplorerBarItem[] { itemNewRecord, itemDelete });
            this.dxExplorerBar1.Location = new Point(10, 20);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = DXRenderMode.Professional;
            this.dxExplorerBar1.Size = new Size(176, 188);
            barStyle.HoverStyle = hoverStyle;
            barStyle.NormalStyle = normalStyle;
            this.dxExplorerBar1.Style = barStyle;
            this.dxExplorerBar1.TabIndex = 13;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.Paint += new PaintEventHandler(this.dxExplorerBar1_Paint);
            this.dxExplorerBar1.SelectedChange += new DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.panel1.Location = new Point(208, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(726, 628);
            this.panel1.TabIndex = 1;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            alternatingRowStyle.BackColor = Color.FromArgb(31, 31, 31);
            alternatingRowStyle.ForeColor = Color.White;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = Color.Black;
            this.dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            columnHeaderStyle.BackColor = Color.Black;
            columnHeaderStyle.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            columnHeaderStyle.ForeColor = Color.White;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                this.Column3,
                this.colLocation,
                this.Column1,
                this.Column2,
                this.Active,
                this.CreatedDate});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.ControlDarkDark;
            rowHeaderStyle.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            rowHeaderStyle.ForeColor = SystemColors.Info;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dataGridView1.RowHeadersWidth = 25;
            rowStyle.BackColor = Color.Black;
            rowStyle.ForeColor = Color.White;
            this.dataGridView1.RowsDefaultCellStyle = rowStyle;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.ShowRowErrors = false;
            this.dataGridView1.Size = new Size(724, 626);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            this.dataGridView1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick);
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Column3.DataPropertyName = "EatTimeNo";
            this.Column3.HeaderText = "No";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 30;
            // 
            // colLocation
            // 
            this.colLocation.DataPropertyName = "EatTimeName";
            this.colLocation.HeaderText = "Yemek Saati Tanımı";
            this.colLocation.Name = "colLocation";
            this.colLocation.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Column1.DataPropertyName = "StartTime";
            this.Column1.HeaderText = "Başlangıç Saati";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Column2.DataPropertyName = "EndTime";
            this.Column2.HeaderText = "Bitiş Saati";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Active
            // 
            this.Active.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Active.DataPropertyName = "Active";
            this.Active.HeaderText = "Aktif";
            this.Active.Name = "Active";
            this.Active.ReadOnly = true;
            this.Active.Resizable = DataGridViewTriState.True;
            this.Active.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Active.Width = 50;
            // 
            // CreatedDate
            // 
            this.CreatedDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.CreatedDate.DataPropertyName = "CreatedDate";
            this.CreatedDate.HeaderText = "Yaratılma Tarihi";
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.ReadOnly = true;
            this.CreatedDate.Resizable = DataGridViewTriState.True;
            this.CreatedDate.Width = 120;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.cntmnuOpen, this.cntmnuDelete });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RenderMode = ToolStripRenderMode.Professional;
            this.contextMenuStrip1.Size = new Size(89, 48);
            this.contextMenuStrip1.Text = "İşlemler";
            // 
            // cntmnuOpen
            // 
            this.cntmnuOpen.ImageTransparentColor = Color.White;
            this.cntmnuOpen.Name = "cntmnuOpen";
            this.cntmnuOpen.Size = new Size(88, 22);
            this.cntmnuOpen.Text = "Aç";
            this.cntmnuOpen.Click += new EventHandler(this.cntmnuOpen_Click);
            // 
            // cntmnuDelete
            // 
            this.cntmnuDelete.ImageTransparentColor = Color.White;
            this.cntmnuDelete.Name = "cntmnuDelete";
            this.cntmnuDelete.Size = new Size(88, 22);
            this.cntmnuDelete.Text = "Sil";
            this.cntmnuDelete.Click += new EventHandler(this.cntmnuDelete_Click);
            // 
            // EatTimeList
            // 
            base.CaptionImage = (Image)resources.GetObject("$this.CaptionImage");
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.dxExplorerPanel1);
            this.Font = new Font("Verdana", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            base.HeaderText = "Modül Grupları";
            base.LeftControl = this.dxExplorerPanel1;
            base.Name = "EatTimeList";
            base.Panel = this.panel1;
            base.Size = new Size(927, 725);
            this.dxExplorerPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        public override void Initialize()
        {
            base.Initialize();
        }

        public override void LoadRecord()
        {
            try
            {
                // The new DataSet replaces _ds, but the grid shows it only after FinishLoadRecord
                // rebinds the grid to Tables[0].
                this._ds = _srvRefectoryManager.GET_REFECTORY_EATTIMES(null, null, null, null, null);
            }
            catch (Exception exception)
            {
                // On failure the message is shown and the current thread is aborted, so _ds keeps
                // its earlier value and nothing after this call in that thread runs.
                base.ErrorMessage(exception.Message);
                Thread.CurrentThread.Abort();
            }
        }

        public override void RefreshState()
        {
            LoadControlState state = base.State;
            // Toolbar flags are recalculated only in the Edit state; in other states they stay as
            // they were.
            if (state != LoadControlState.Edit)
            {
                return;
            }
            // New is allowed only while the list has fewer than six rows: five rows enable it, six
            // disable it.
            if (_ds.Tables[0].Rows.Count < 6)
            {
                base.Toolbarsettings.NewButton = true;
            }
            else
            {
                base.Toolbarsettings.NewButton = false;
            }
            // Any row enables Open, Copy and Delete. Next and Last are set here too, but the
            // position check below overrides them.
            if (_ds.Tables[0].Rows.Count > 0)
            {
                base.Toolbarsettings.OpenButton = true;
                base.Toolbarsettings.NextButton = true;
                base.Toolbarsettings.LastButton = true;
                base.Toolbarsettings.CopyButton = true;
                base.Toolbarsettings.DeleteButton = true;
            }
            else
            {
                base.Toolbarsettings.OpenButton = false;
                base.Toolbarsettings.NextButton = false;
                base.Toolbarsettings.LastButton = false;
                base.Toolbarsettings.CopyButton = false;
                base.Toolbarsettings.DeleteButton = false;
            }
            // With three rows at position 0, First and Previous are off and Next and Last are on.
            // At position 2, First and Previous are on and Next and Last are off.
            if (((CurrencyManager)this.dataGridView1.BindingContext[this._ds.Tables[0]]).Position > 0)
            {
                base.Toolbarsettings.FirstButton = true;
                base.Toolbarsettings.PreviousButton = true;
            }
            else
            {
                base.Toolbarsettings.FirstButton = false;
                base.Toolbarsettings.PreviousButton = false;
            }
            if (((CurrencyManager) this.dataGridView1.BindingContext[this._ds.Tables[0]]).Position < (this._ds.Tables[0].Rows.Count - 1))
            {
                base.Toolbarsettings.NextButton = true;
                base.Toolbarsettings.LastButton = true;
            }
            else
            {
                base.Toolbarsettings.NextButton = false;
                base.Toolbarsettings.LastButton = false;
            }
            base.Toolbarsettings.SetToolBarSetting();
        }

        protected override void SetActiveRecord(object data)
        {
        }

        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Opens the binding's current row, which the selection or a right-click has already
            // moved to, not necessarily the clicked cell's row.
            this.LoadingData(((DataRowView)this.dataGridView1.BindingContext[this._ds.Tables[0]].Current).Row);
        }

        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click moves the current position to the clicked row, so the context
                // menu's Open and Delete act on that row.
                this.dataGridView1.BindingContext[this._ds.Tables[0]].Position = e.RowIndex;
            }
        }

        private void dataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            this.RefreshState();
        }
        private void dxExplorerBar1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            // The keys match the Key values set in InitializeComponent: "1003" is the new-record
            // item and "1001" is the delete item. Each action runs only if RefreshState left the
            // matching toolbar flag on.
            string key;
            switch ((key = _item.Key))
            {
                case "1000":
                    if (base.Toolbarsettings.SaveButton)
                    {
                        StartUpdateRecord();
                        return;
                    }

                    break;

                case "1001":
                    if (base.Toolbarsettings.DeleteButton)
                    {
                        StartDeleteRecord();
                    }
                    break;

                case "1003":
                    if (base.Toolbarsettings.NewButton)
                    {
                        StartNewRecord();
                    }
                    break;
            } return;
        }

        public override void DeleteRecord()
        {
            try
            {
                // Data is the row that StartDeleteRecord stored. When its id is DBNull, the
                // service is not called.
                if (Data["EatTimeId"] != DBNull.Value)
                {
                    _srvRefectoryManager.DELETE_REFECTORY_EATTIME(Data["EatTimeId"].ToString(), base.Security.UserId, null);
                }
            }
            catch (Exception ex)
            {
                ErrorMessage(ex.Message);
                Thread.CurrentThread.Abort();
            }
        }

        protected override void FinishDeleteRecord()
        {
            // Removes the still-current row locally and accepts the change, so the row leaves the
            // table without staying in a pending Deleted state.
            DataRow row = ((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row;
            row.Delete();
            _ds.Tables[0].AcceptChanges();
        }

        protected override void FinishInitialize()
        {
            // Loading starts as soon as initialization finishes, so the list fills without any
            // user action.
            this.StartLoadRecord();
        }

        protected override void FinishLoadRecord()
        {
            // Restores the cursor that StartLoadRecord set to wait.
            this.Cursor = System.Windows.Forms.Cursors.Default;
            // _ds is null when no load has succeeded; the grid is then left unbound and the
            // toolbar untouched.
            if (_ds != null)
            {
                dataGridView1.DataSource = _ds.Tables[0];
                RefreshState();
            }
        }

        protected override void FinishNewRecord()
        {
            // The new row takes its columns from the table but is not added to it; EatTimeEdit
            // receives it in the New state.
            EatTimeEdit c1 = new EatTimeEdit();
            LoadControl(c1, _ds.Tables[0].NewRow(), LoadControlState.New);
            c1.StartLoadRecord();
        }

        public override void NewRecord()
        {
        }

        public override void OpenRecord()
        {
            base.OpenRecord();
        }

        public override void StartDeleteRecord()
        {
            // With an empty list there is no current row, so nothing happens.
            if (this.dataGridView1.BindingContext[this._ds.Tables[0]].Count == 0) return;
            // A user without delete rights gets a message box instead, unless the stored Data row
            // is detached.
            if (!base.Security.IsDelete && (Data.RowState != DataRowState.Detached))
            {
                MessageBox.Show(
                    base.GetControlText(base.Language, "GeneralMessage", "DeleteMessage", "1003", base.Security.Language),
                    base.GetControlText(base.Language, "GeneralMessage", "DeleteMessage", "1001", base.Security.Language),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
            else
            {
                // The assignment also stores the current row in Data, which DeleteRecord later
                // reads.
                DataRow row = Data= ((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row;
                if (row != null)
                {
                    // Answering No leaves the row untouched; only Yes passes on to the base delete
                    // sequence.
                    if (DialogResult.No == MessageBox.Show(base.GetControlText(base.Language, "GeneralMessage", "DeleteMessage", "1000", base.Security.Language), base.GetControlText(base.Language, "GeneralMessage", "DeleteMessage", "1001", base.Security.Language), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        return;
                    }
                    base.StartDeleteRecord();
                }
            }
        }

        public override void StartLoadRecord()
        {
            // The wait cursor stays until FinishLoadRecord resets it.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            base.StartLoadRecord();
        }

        public override void StartNewRecord()
        {
            base.StartNewRecord();
        }

        public override void StartOpenRecord()
        {
            // With no rows there is no current row to open, so the call returns early.
            if (this.dataGridView1.BindingContext[this._ds.Tables[0]].Count == 0) return;
            this.LoadingData(((DataRowView)this.dataGridView1.BindingContext[this._ds.Tables[0]].Current).Row);
        }
        public override void StartNextRecord()
        {
            this.dataGridView1.BindingContext[this._ds.Tables[0]].Position++;
            base.StartNextRecord();
        }

        public override void StartPreviousRecord()
        {
            this.dataGridView1.BindingContext[this._ds.Tables[0]].Position--;
            base.StartPreviousRecord();
        }

        public override void StartFirstRecord()
        {
            this.dataGridView1.BindingContext[this._ds.Tables[0]].Position = 0;
            base.StartPreviousRecord();
        }

        public override void StartLastRecord()
        {
            // The last index is Count minus 1; for example, with four rows the position becomes 3.
            this.dataGridView1.BindingContext[this._ds.Tables[0]].Position = this._ds.Tables[0].Rows.Count - 1;
        }
        private void cntmnuOpen_Click(object sender, EventArgs e)
        {
            this.StartOpenRecord();
        }

        private void cntmnuDelete_Click(object sender, EventArgs e)
        {
            this.StartDeleteRecord();
        }

        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);
            foreach (DXExplorerBarItem item in this.dxExplorerBar1.Items)
            {
                // Each item's Key doubles as the lookup key for its localized text, replacing the
                // designer text.
                item.Text = base.GetControlText(base.Language, "DxExplorerBar", "ItemMessage", item.Key, base.Security.Language);
            }
        }

        private void LoadingData(DataRow data)
        {
            EatTimeEdit c1 = new EatTimeEdit();
            // Passes the existing row in the Edit state, unlike FinishNewRecord, which passes a
            // fresh row in the New state.
            LoadControl(c1, data, LoadControlState.Edit);
            c1.StartLoadRecord();
        }

        public override void StartInitialize()
        {
            // The caption text comes from the module info and is set before base initialization
            // runs.
            base.DescriptionText = base.ModuleInfo.Description;
            base.StartInitialize();
        }
    }
}
