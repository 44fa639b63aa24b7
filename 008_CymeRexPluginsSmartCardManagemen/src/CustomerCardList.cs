/*
 * Lists customer smart cards from a SOAP web service in a grid, filtered by card label, card
 * number and name typed into a side search panel, and opens, creates or deletes records from the
 * toolbar or a right-click menu. The constructor points the service proxy at a URL built from the
 * settings and attaches a security header carrying the database name and user id. The search panel
 * stays disabled until FinishInitialize enables it and starts the first load. LoadRecord stores
 * the query result in the shared DataSet _ds, FinishLoadRecord binds its first table to the grid,
 * and navigation, open and delete all read the current row through the grid's BindingContext for
 * that same table. RefreshState recomputes the toolbar buttons from the row count and position
 * whenever the current cell changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ApplicationManager.Attribute;
using ApplicationManager.Controls;
using ApplicationManager.Enumerate;
using System.Data.SqlClient;
using System.Threading;
using ApplicationManager.Controls.UIControl;

namespace CymeRex.Plugins.SmartCardManagement.CustomerCard
{
    [Plugin("8538D46D-B58A-4e15-B606-76AB6F28A411", "Müşteri Kartları Tanımlar ve Görüntüler.", "Müşteri Kartları", true)]
    public class CustomerCardList : DXContainerControl
    {
        /// <summary>
        /// Holds the last successful query result; it stays null until LoadRecord succeeds, and the
        /// members that index _ds.Tables[0] assume a load has already happened.
        /// </summary>
        private DataSet _ds = null;
        private srvcSmartCardManagement.SmartCardManagement _srvSmartCardManager = new srvcSmartCardManagement.SmartCardManagement();
        private srvcSmartCardManagement.SecurityHeader _SecurityHeader = new srvcSmartCardManagement.SecurityHeader();
        /// <summary>
        /// Search filters passed to the service; they start as null, so the first load is
        /// unfiltered, and after the Find button they hold the text box contents, which may be
        /// empty strings.
        /// </summary>
        private string _CardLabel = null, _CardNumber = null, _NameLastName = null;
        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel1;
        private MrPanel panel1;
        private ContextMenuStrip contextMenuStrip1;
        private System.ComponentModel.IContainer components;
        private ToolStripMenuItem cntmnuDelete;
        private ToolStripMenuItem cntmnuOpen;
        private GarriLio.DXUI.DXExplorerBar dxExplorerBar2;
        private MrButton button2;
        private MrTextBox textBox2;
        private MrLabel label2;
        private MrTextBox textBox1;
        private MrLabel label1;
        private MrButton button1;
        private MrButton button3;
        private MrTextBox textBox3;
        private MrLabel label3;
        private MrDataGridView dataGridView1;
        private DataGridViewTextBoxColumn clnOrderBy;
        private DataGridViewTextBoxColumn NameLastName;
        private DataGridViewTextBoxColumn colCardLabel;
        private DataGridViewCheckBoxColumn Active;
        private DataGridViewTextBoxColumn CreatedDate;
        public CustomerCardList()
        {
            InitializeComponent();
            // Any exception during setup is swallowed, so the control keeps whatever configuration
            // was applied before the failing line.
            try
            {
                // The endpoint is the configured base URL followed by the proxy's type name and
                // ".asmx", so a base ending in "/" yields ".../SmartCardManagement.asmx".
                _srvSmartCardManager.Url = base.Settings.URL + _srvSmartCardManager.GetType().Name + ".asmx";
                _SecurityHeader.DataBase = base.Security.DataBaseName;
                _SecurityHeader.UserId = base.Security.UserId;
                _srvSmartCardManager.SecurityHeaderValue = _SecurityHeader;
                dxExplorerBar2.Enabled = false;
                dxExplorerBar2.Image = null;
                // The grid columns are declared in InitializeComponent with their
                // DataPropertyName, so auto-generation is off to keep the table's other columns
                // out of the grid.
                dataGridView1.AutoGenerateColumns = false;
                dataGridView1.CurrentCellChanged += new EventHandler(dataGridView1_CurrentCellChanged);
            }
            catch
            {
            }
        }
        #region Start,Romance Functions
        public override void StartInitialize()
        {
            base.StartInitialize();
        }
        public override void Initialize()
        {
            base.Initialize();
        }
        protected override void FinishInitialize()
        {
            // The search panel is enabled only here, so users cannot start a search before
            // initialization completes.
            dxExplorerBar2.Enabled = true;
            StartLoadRecord();
        }
        public override void OpenRecord()
        {
            base.OpenRecord();
        }
        public override void StartOpenRecord()
        {
            // Opens the editor on the row under the grid's current position, which right-click and
            // double-click both set.
            LoadingData((((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row));
        }
        public override void NewRecord()
        {
        }
        public override void StartNewRecord()
        {
            base.StartNewRecord();
        }
        protected override void FinishNewRecord()
        {
            CustomerCardEdit frmCustomerCus = new CustomerCardEdit();
            // NewRow only creates a row with the table's schema and does not add it to the table;
            // the editor receives it in NewRecord state.
            LoadControl(frmCustomerCus, _ds.Tables[0].NewRow(), LoadControlState.NewRecord);
            frmCustomerCus.StartLoadRecord();
        }
        public override void DeleteRecord()
        {
            DataRow r = ((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row;
            // Sends the CustomerId column of the current row to the service's delete call; the
            // grid row itself is removed later in FinishDeleteRecord.
            _srvSmartCardManager.DELETE_SMARTCARD_CUSTOMERCARD(r["CustomerId"].ToString(), null);
        }
        public override void StartDeleteRecord()
        {
            DataRow r = ((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row;
            // kullanıcıdan sil komutu için onay alınıyor
            if (r != null)
            {
                // Both texts come from the language resources, key 1000 for the message and 1001
                // for the caption; answering No stops before the base delete flow runs.
                if (DialogResult.No == MessageBox.Show(GetControlText(base.Language, "GeneralMessage", "DeleteMessage", "1000", base.Security.Language), GetControlText(base.Language, "GeneralMessage", "DeleteMessage", "1001", base.Security.Language), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }
                base.StartDeleteRecord();
            }
        }
        protected override void FinishDeleteRecord()
        {
            DataRow r = ((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row;
            // Delete followed by AcceptChanges removes the row from the local table at once,
            // without reloading from the service.
            r.Delete();
            _ds.Tables[0].AcceptChanges();
        }
        public override void LoadRecord()
        {
            try
            {
                // Only the card number, card label and name filters are sent; note that card
                // number comes before card label in the argument order.
                _ds = _srvSmartCardManager.GET_SMARTCARD_CUSTOMERCARDS(null,null,null,_CardNumber,_CardLabel,_NameLastName,null,null,null);
            }
            catch (Exception ex)
            {
                // On failure _ds keeps its previous contents, so the grid still shows the earlier
                // result.
                ErrorMessage(ex.Message);
                return;
            }
        }
        public override void StartLoadRecord()
        {
            // The wait cursor set here is restored in FinishLoadRecord.
            this.Cursor = Cursors.WaitCursor;
            base.StartLoadRecord();
        }
        protected override void FinishLoadRecord()
        {
            this.Cursor = Cursors.Default;
            // The null check covers a first load that failed before _ds was ever assigned.
            if (_ds != null)
            {
                this.dataGridView1.DataSource = _ds.Tables[0];
                RefreshState();
            }
        }
        private void dataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            RefreshState();
        }
        public override void StartNextRecord()
        {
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
            // With an empty table this assigns -1.
            dataGridView1.BindingContext[_ds.Tables[0]].Position = _ds.Tables[0].Rows.Count - 1;
        }
        public override void RefreshState()
        {
            // Only the Loaded state updates the toolbar; in any other state the buttons keep their
            // current settings.
            switch (base.State)
            {
                case LoadControlState.Loaded:
                    base.Toolbarsettings.NewButton = true;
                    // Example: with 5 rows at position 2, Open, Copy and Delete are enabled, 2 > 0
                    // enables First and Previous, and 2 < 4 enables Next and Last; at position 4
                    // only First and Previous stay on.
                    if(_ds.Tables[0].Rows.Count>0)
                    {
                        base.Toolbarsettings.OpenButton = true;
                        base.Toolbarsettings.NextButton = false;
                        base.Toolbarsettings.LastButton = false;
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
                    // Pozisyon 1den buyuk ise onceki ve ilk BUTONLARI AKTİF HALE CEVİRİYOR
                    if (dataGridView1.BindingContext[_ds.Tables[0]].Position > 0)
                    {
                        base.Toolbarsettings.FirstButton = true;
                        base.Toolbarsettings.PreviousButton = true;
                    }
                    else
                    {
                        base.Toolbarsettings.FirstButton = false;
                        base.Toolbarsettings.PreviousButton = false;
                    }
                    // Pozisyon Max 1 dan kuck ise SONRAKİ VE SON BUTONLARI AKTİF HALE CEVİRİYOR
                    if (dataGridView1.BindingContext[_ds.Tables[0]].Position < _ds.Tables[0].Rows.Count - 1)
                    {
                        base.Toolbarsettings.NextButton = true;
                        base.Toolbarsettings.LastButton = true;
                    }
                    else
                    {
                        base.Toolbarsettings.NextButton = false;
                        base.Toolbarsettings.LastButton = false;
                    }
                    // Olusan Bilgilere gore Toolbar butonlarinin statulerunu set ediyor.     
                    base.Toolbarsettings.SetToolBarSetting();
                    break;
                default:
                    break;
            }
        }
        #endregion
        #region Comunication with other Pages
        protected override void SetActiveRecord(object data)
        {

        }
        private void LoadingData(DataRow data)
        {
            CustomerCardEdit customerCardEdit = new CustomerCardEdit();
            // Existing rows open in Loaded state, as opposed to NewRecord in FinishNewRecord.
            LoadControl(customerCardEdit, data, LoadControlState.Loaded);
            customerCardEdit.StartLoadRecord();
        }
        #endregion
        #region Events
        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            LoadingData((((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row));
        }
        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click moves the current position to the clicked row, so the context
                // menu's Open and Delete act on the row under the mouse.
                dataGridView1.BindingContext[_ds.Tables[0]].Position = e.RowIndex;
            }
            else
                return;
        }
        private void cntmnuOpen_Click(object sender, EventArgs e)
        {
            StartOpenRecord();
        }
        private void cntmnuDelete_Click(object sender, EventArgs e)
        {
            StartDeleteRecord();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                // The number read from the card only fills the card-number box; no search runs
                // until Find is pressed.
                textBox2.Text = base.Reader.SelectCard(1000);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        private void button3_Click(object sender, EventArgs e)
        {
            textBox1.Text = "";
            textBox2.Text = "";
            textBox3.Text = "";
            // Clearing the boxes and then running the Find handler reloads with empty-string
            // filters instead of the initial nulls.
            button1_Click(null, null);
        }
        private void button1_Click(object sender, EventArgs e)
        {
            _CardLabel = textBox1.Text;
            _CardNumber = textBox2.Text;
            _NameLastName = textBox3.Text;
            // Filters are copied from the text boxes before loading because LoadRecord reads only
            // the fields, not the controls.
            StartLoadRecord();
        }
        private void dataGridView1_CellMouseDoubleClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            // This is the double-click handler the designer code attaches to the grid.
            LoadingData((((DataRowView)dataGridView1.BindingContext[_ds.Tables[0]].Current).Row));
        }
        #endregion
        #region Component Designer generated code
        /// <summary>
        /// Builds the search panel on the left and the bordered grid panel on the right; the grid
        /// columns bind in order to the NameLastName, CardNumber, CardLabel, Active and CreatedDate
        /// fields, and the context menu holds the Open and Delete items.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerCardList));
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle1 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle1 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle2 = new GarriLio.Framework.StateStyle();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxExplorerBar2 = new GarriLio.DXUI.DXExplorerBar();
            this.textBox3 = new MrTextBox();
            this.label3 = new MrLabel();
            this.button3 = new MrButton();
            this.button2 = new MrButton();
            this.textBox2 = new MrTextBox();
            this.label2 = new MrLabel();
            this.textBox1 = new MrTextBox();
            this.label1 = new MrLabel();
            this.button1 = new MrButton();
            this.panel1 = new MrPanel();
            this.dataGridView1 = new MrDataGridView();
            this.clnOrderBy = new DataGridViewTextBoxColumn();
            this.NameLastName = new DataGridViewTextBoxColumn();
            this.colCardLabel = new DataGridViewTextBoxColumn();
            this.Active = new DataGridViewCheckBoxColumn();
            this.CreatedDate = new DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.cntmnuOpen = new ToolStripMenuItem();
            this.cntmnuDelete = new ToolStripMenuItem();
            this.dxExplorerPanel1.SuspendLayout();
            this.dxExplorerBar2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dxExplorerPanel1
            // 
            this.dxExplorerPanel1.AutoSort = true;
            this.dxExplorerPanel1.BackColor = Color.Transparent;
            this.dxExplorerPanel1.Controls.Add(this.dxExplorerBar2);
            this.dxExplorerPanel1.Image = null;
            this.dxExplorerPanel1.Location = new Point(3, 19);
            this.dxExplorerPanel1.Name = "dxExplorerPanel1";
            this.dxExplorerPanel1.Size = new Size(225, 628);
            this.dxExplorerPanel1.TabIndex = 0;
            // 
            // dxExplorerBar2
            // 
            this.dxExplorerBar2.Controls.Add(this.textBox3);
            this.dxExplorerBar2.Controls.Add(this.label3);
            this.dxExplorerBar2.Controls.Add(this.button3);
            this.dxExplorerBar2.Controls.Add(this.button2);
            this.dxExplorerBar2.Controls.Add(this.textBox2);
            this.dxExplorerBar2.Controls.Add(this.label2);
            this.dxExplorerBar2.Controls.Add(this.textBox1);
            this.dxExplorerBar2.Controls.Add(this.label1);
            this.dxExplorerBar2.Controls.Add(this.button1);
            this.dxExplorerBar2.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.dxExplorerBar2.ForeColor = Color.White;
            this.dxExplorerBar2.Image = ((Image)(resources.GetObject("dxExplorerBar2.Image")));
            this.dxExplorerBar2.Location = new Point(3, 24);
            this.dxExplorerBar2.Name = "dxExplorerBar2";
            this.dxExplorerBar2.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Professional;
            this.dxExplorerBar2.Size = new Size(205, 233);
            stateStyle1.BackColor = Color.Honeydew;
            stateStyle1.BorderColor = Color.Gray;
            stateStyle1.FadeColor = Color.DarkGray;
            stateStyle1.Font = new Font("Verdana", 8F);
            stateStyle1.ForeColor = Color.Blue;
            dxExplorerBarStyle1.HoverStyle = stateStyle1;
            stateStyle2.BackColor = Color.Transparent;
            stateStyle2.BorderColor = Color.Transparent;
            stateStyle2.FadeColor = Color.SteelBlue;
            stateStyle2.Font = new Font("Verdana", 8F);
            stateStyle2.ForeColor = Color.Black;
            dxExplorerBarStyle1.NormalStyle = stateStyle2;
            this.dxExplorerBar2.Style = dxExplorerBarStyle1;
            this.dxExplorerBar2.TabIndex = 1;
            this.dxExplorerBar2.Text = "Arama";
            // 
            // textBox3
            // 
            this.textBox3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.textBox3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.textBox3.ForeColor = Color.Black;
            this.textBox3.Location = new Point(19, 45);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(163, 21);
            this.textBox3.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(15, 28);
            this.label3.Name = "label3";
            this.label3.Size = new Size(57, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Adı Soyadı";
            // 
            // button3
            // 
            this.button3.BackColor = Color.White;
            this.button3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.button3.ForeColor = Color.Black;
            this.button3.Location = new Point(17, 177);
            this.button3.Name = "button3";
            this.button3.Size = new Size(71, 30);
            this.button3.TabIndex = 8;
            this.button3.Text = "Temizle";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.button2.BackColor = Color.White;
            this.button2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.button2.ForeColor = Color.Black;
            this.button2.Location = new Point(126, 130);
            this.button2.Name = "button2";
            this.button2.Size = new Size(59, 28);
            this.button2.TabIndex = 7;
            this.button2.Text = "Kart Oku";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // textBox2
            // 
            this.textBox2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.textBox2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.textBox2.ForeColor = Color.Black;
            this.textBox2.Location = new Point(18, 135);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(102, 21);
            this.textBox2.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(14, 119);
            this.label2.Name = "label2";
            this.label2.Size = new Size(74, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Kart Numarası";
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.textBox1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.textBox1.ForeColor = Color.Black;
            this.textBox1.Location = new Point(18, 92);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(164, 21);
            this.textBox1.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(14, 75);
            this.label1.Name = "label1";
            this.label1.Size = new Size(59, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Kart Etiketi";
            // 
            // button1
            // 
            this.button1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.button1.BackColor = Color.White;
            this.button1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.button1.ForeColor = Color.Black;
            this.button1.Location = new Point(114, 177);
            this.button1.Name = "button1";
            this.button1.Size = new Size(71, 30);
            this.button1.TabIndex = 2;
            this.button1.Text = "Bul";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.panel1.Location = new Point(234, 19);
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
            dataGridViewCellStyle1.BackColor = Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            dataGridViewCellStyle1.ForeColor = Color.White;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = Color.Black;
            this.dataGridView1.BorderStyle = BorderStyle.None;
            this.dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.BackColor = Color.Black;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = Color.White;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.clnOrderBy,
            this.NameLastName,
            this.colCardLabel,
            this.Active,
            this.CreatedDate});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.ControlDarkDark;
            dataGridViewCellStyle3.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = SystemColors.Info;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowHeadersWidth = 25;
            this.dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.BackColor = Color.Black;
            dataGridViewCellStyle4.ForeColor = Color.White;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.RowTemplate.DefaultCellStyle.Font = new Font("Verdana", 8F);
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.ShowRowErrors = false;
            this.dataGridView1.Size = new Size(724, 626);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            this.dataGridView1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick_1);
            this.dataGridView1.CurrentCellChanged += new EventHandler(this.dataGridView1_CurrentCellChanged);
            // 
            // clnOrderBy
            // 
            this.clnOrderBy.DataPropertyName = "NameLastName";
            this.clnOrderBy.HeaderText = "Adı Soyadı";
            this.clnOrderBy.Name = "clnOrderBy";
            this.clnOrderBy.ReadOnly = true;
            // 
            // NameLastName
            // 
            this.NameLastName.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.NameLastName.DataPropertyName = "CardNumber";
            dataGridViewCellStyle5.Font = new Font("Verdana", 8F);
            this.NameLastName.DefaultCellStyle = dataGridViewCellStyle5;
            this.NameLastName.HeaderText = "Kart Numarası";
            this.NameLastName.Name = "NameLastName";
            this.NameLastName.ReadOnly = true;
            this.NameLastName.Width = 120;
            // 
            // colCardLabel
            // 
            this.colCardLabel.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colCardLabel.DataPropertyName = "CardLabel";
            this.colCardLabel.HeaderText = "Kart Etiketi";
            this.colCardLabel.Name = "colCardLabel";
            this.colCardLabel.ReadOnly = true;
            this.colCardLabel.Width = 120;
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
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.cntmnuOpen,
            this.cntmnuDelete});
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
            // CustomerCardList
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dxExplorerPanel1);
            this.Font = new Font("Verdana", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Modül Grupları";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "CustomerCardList";
            this.Panel = this.panel1;
            this.Size = new Size(967, 760);
            this.dxExplorerPanel1.ResumeLayout(false);
            this.dxExplorerBar2.ResumeLayout(false);
            this.dxExplorerBar2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
