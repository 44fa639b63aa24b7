/*
 * Edits one holiday record: a description in a text box plus a grid of detail rows, each with a
 * description and a start and end date. The class overrides DXContainerControl hooks, grouped as
 * Start…, a work method and Finish…, for loading, new, save, delete and navigation. The current
 * master row is kept in Data, and its table supplies the row order used for navigation. LoadRecord
 * fetches the detail DataSet from the web service proxy into dsHolidayDetail, and FinishLoadRecord
 * binds it to the grid. On save, StartUpdateRecord validates and copies the text into Data;
 * UpdateRecord writes master and details in one service transaction; FinishUpdateRecord adds a new
 * row to the table and accepts changes.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using ApplicationManager.Controls;
using ApplicationManager.Enumerate;
using System.Drawing;

namespace CymeRex.Plugins.PdksManagement.Holiday
{
    [ApplicationManager.Attribute.Plugin("E1E4F26D-EA5B-42ce-9FC7-0A24C0806272", "Tatil Günleri Tanımlar ve görüntürler", "Tatil Günleri Tanımlama", false, 0)]
    public class HolidayEdit : DXContainerControl
    {
        #region Component Designer generated code

        private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel1;
        private WindowsControls.TabControl.TabControlEx tabControlEx1;
        private WindowsControls.TabControl.TabPage tabPage1;
        private System.ComponentModel.IContainer components;
        private ApplicationManager.Controls.UIControl.MrTextBox txtDescription;
        private ApplicationManager.Controls.UIControl.MrLabel label1;
        private ApplicationManager.Controls.UIControl.MrPanel mrPanel1;
        private ApplicationManager.Controls.UIControl.MrPanel mrPanel2;
        private GarriLio.DXUI.DXExplorerBar dxExplorerBar1;
        /// <summary>
        /// Detail grid bound to dsHolidayDetail.Tables[0]. The event handlers address its columns
        /// by index, so the AddRange order below matters.
        /// </summary>
        private ApplicationManager.Controls.UIControl.MrDataGridView gridControlLetTimes;
        /// <summary>
        /// Column index 0, bound to the detail row's Description.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        /// <summary>
        /// Column index 1, bound to StartHoliday. CellFormatting and DataError treat index 1 as the
        /// start date.
        /// </summary>
        private ApplicationManager.Controls.DateTimeColumn dataGridViewTextBoxColumn4;
        /// <summary>
        /// Column index 2, bound to EndHoliday. CellFormatting and DataError treat index 2 as the
        /// end date.
        /// </summary>
        private ApplicationManager.Controls.DateTimeColumn dateTimeColumn1;
        /// <summary>
        /// Column index 3, the per-row delete link that gridControlLetTimes_CellContentClick reacts
        /// to.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn Column7;

        /// <summary>
        /// Builds the layout and wires the grid's CellFormatting, DataError and CellContentClick
        /// handlers. The explorer bar items get the Keys "1003", "1000" and "1001", which are the
        /// exact strings dxExplorerBar1_SelectedChange switches on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HolidayEdit));
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem1 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle1 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle1 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle2 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem2 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle2 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle3 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle4 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem3 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle3 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle4 = new GarriLio.DXUI.DXExplorerBarStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
            this.dxExplorerBar1 = new GarriLio.DXUI.DXExplorerBar();
            this.tabControlEx1 = new WindowsControls.TabControl.TabControlEx();
            this.tabPage1 = new WindowsControls.TabControl.TabPage();
            this.mrPanel1 = new ApplicationManager.Controls.UIControl.MrPanel();
            this.mrPanel2 = new ApplicationManager.Controls.UIControl.MrPanel();
            this.gridControlLetTimes = new ApplicationManager.Controls.UIControl.MrDataGridView();
            this.label1 = new ApplicationManager.Controls.UIControl.MrLabel();
            this.txtDescription = new ApplicationManager.Controls.UIControl.MrTextBox();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new ApplicationManager.Controls.DateTimeColumn();
            this.dateTimeColumn1 = new ApplicationManager.Controls.DateTimeColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dxExplorerPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEx1)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.mrPanel1.SuspendLayout();
            this.mrPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLetTimes)).BeginInit();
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
            dxExplorerBarItem1.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem1.Bounds = new System.Drawing.Rectangle(15, 35, 148, 17);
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
            dxExplorerBarItem2.Bounds = new System.Drawing.Rectangle(15, 57, 148, 17);
            dxExplorerBarItem2.Description = null;
            dxExplorerBarItem2.Enabled = true;
            dxExplorerBarItem2.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem2.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem2.Image")));
            dxExplorerBarItem2.Key = "1000";
            stateStyle3.BackColor = System.Drawing.Color.Transparent;
            stateStyle3.BorderColor = System.Drawing.Color.Gray;
            stateStyle3.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle3.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle3.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle2.HoverStyle = stateStyle3;
            stateStyle4.BackColor = System.Drawing.Color.Transparent;
            stateStyle4.BorderColor = System.Drawing.Color.Transparent;
            stateStyle4.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle4.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle4.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle2.NormalStyle = stateStyle4;
            dxExplorerBarItem2.Style = dxExplorerBarStyle2;
            dxExplorerBarItem2.Tag = null;
            dxExplorerBarItem2.Text = "Kaydet";
            dxExplorerBarItem3.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem3.Bounds = new System.Drawing.Rectangle(15, 79, 148, 17);
            dxExplorerBarItem3.Description = null;
            dxExplorerBarItem3.Enabled = true;
            dxExplorerBarItem3.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem3.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem3.Image")));
            dxExplorerBarItem3.Key = "1001";
            dxExplorerBarStyle3.HoverStyle = stateStyle1;
            dxExplorerBarStyle3.NormalStyle = stateStyle2;
            dxExplorerBarItem3.Style = dxExplorerBarStyle3;
            dxExplorerBarItem3.Tag = null;
            dxExplorerBarItem3.Text = "Sil";
            this.dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            dxExplorerBarItem1,
            dxExplorerBarItem2,
            dxExplorerBarItem3});
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 20);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = ((GarriLio.DXUI.Interface.DXRenderMode)(1));
            this.dxExplorerBar1.Size = new System.Drawing.Size(178, 189);
            dxExplorerBarStyle4.HoverStyle = stateStyle1;
            dxExplorerBarStyle4.NormalStyle = stateStyle2;
            this.dxExplorerBar1.Style = dxExplorerBarStyle4;
            this.dxExplorerBar1.TabIndex = 13;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new GarriLio.DXUI.DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            // 
            // tabControlEx1
            // 
            this.tabControlEx1.BackColor = System.Drawing.Color.Transparent;
            this.tabControlEx1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tabControlEx1.DrawMode = ((WindowsControls.TabControl.TabDrawMode)(1));
            this.tabControlEx1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.tabControlEx1.Location = new System.Drawing.Point(23, 44);
            this.tabControlEx1.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tabControlEx1.Name = "tabControlEx1";
            this.tabControlEx1.SelectedIndex = 0;
            this.tabControlEx1.SelectedTabColor = System.Drawing.Color.Black;
            this.tabControlEx1.SelectedTabFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tabControlEx1.Size = new System.Drawing.Size(733, 303);
            this.tabControlEx1.TabColor = System.Drawing.Color.Silver;
            this.tabControlEx1.TabGradientColor = System.Drawing.Color.Black;
            this.tabControlEx1.TabHeight = 20;
            this.tabControlEx1.TabIndex = 2;
            this.tabControlEx1.Tabs.AddRange(new WindowsControls.TabControl.TabPage[] {
            this.tabPage1});
            this.tabControlEx1.TabsBackColor = System.Drawing.Color.Black;
            this.tabControlEx1.TabsLayout = ((WindowsControls.TabControl.TabsLayout)(0));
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
            this.tabPage1.Size = new System.Drawing.Size(731, 276);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Genel Bilgiler";
            // 
            // mrPanel1
            // 
            this.mrPanel1.Controls.Add(this.mrPanel2);
            this.mrPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrPanel1.Location = new System.Drawing.Point(0, 0);
            this.mrPanel1.Name = "mrPanel1";
            this.mrPanel1.Size = new System.Drawing.Size(731, 276);
            this.mrPanel1.TabIndex = 125;
            // 
            // mrPanel2
            // 
            this.mrPanel2.Controls.Add(this.gridControlLetTimes);
            this.mrPanel2.Controls.Add(this.label1);
            this.mrPanel2.Controls.Add(this.txtDescription);
            this.mrPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrPanel2.Location = new System.Drawing.Point(0, 0);
            this.mrPanel2.Name = "mrPanel2";
            this.mrPanel2.Size = new System.Drawing.Size(731, 276);
            this.mrPanel2.TabIndex = 125;
            // 
            // gridControlLetTimes
            // 
            this.gridControlLetTimes.AllowUserToOrderColumns = true;
            this.gridControlLetTimes.AllowUserToResizeColumns = false;
            this.gridControlLetTimes.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            this.gridControlLetTimes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridControlLetTimes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlLetTimes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridControlLetTimes.BackgroundColor = System.Drawing.Color.Black;
            this.gridControlLetTimes.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            this.gridControlLetTimes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridControlLetTimes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridControlLetTimes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.dataGridViewTextBoxColumn4,
            this.dateTimeColumn1,
            this.Column7});
            this.gridControlLetTimes.Location = new System.Drawing.Point(18, 46);
            this.gridControlLetTimes.MultiSelect = false;
            this.gridControlLetTimes.Name = "gridControlLetTimes";
            this.gridControlLetTimes.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridControlLetTimes.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridControlLetTimes.RowHeadersWidth = 25;
            this.gridControlLetTimes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            this.gridControlLetTimes.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gridControlLetTimes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridControlLetTimes.ShowCellErrors = false;
            this.gridControlLetTimes.ShowEditingIcon = false;
            this.gridControlLetTimes.ShowRowErrors = false;
            this.gridControlLetTimes.Size = new System.Drawing.Size(698, 215);
            this.gridControlLetTimes.TabIndex = 153;
            this.gridControlLetTimes.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridControlLetTimes_CellFormatting);
            this.gridControlLetTimes.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridControlLetTimes_DataError);
            this.gridControlLetTimes.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridControlLetTimes_CellContentClick);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(15, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 103;
            this.label1.Text = "Tanımı";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtDescription.Location = new System.Drawing.Point(71, 10);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(645, 21);
            this.txtDescription.TabIndex = 96;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Description";
            this.Column1.HeaderText = "Açıklama";
            this.Column1.Name = "Column1";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn4.CustomFormat = "dd.MM.yyyy";
            this.dataGridViewTextBoxColumn4.DataPropertyName = "StartHoliday";
            this.dataGridViewTextBoxColumn4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dataGridViewTextBoxColumn4.HeaderText = "Başlangıç Tarihi";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn4.ShowUpDown = false;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dateTimeColumn1
            // 
            this.dateTimeColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dateTimeColumn1.CustomFormat = "dd.MM.yyyy";
            this.dateTimeColumn1.DataPropertyName = "EndHoliday";
            this.dateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeColumn1.HeaderText = "Bitiş Tarihi";
            this.dateTimeColumn1.Name = "dateTimeColumn1";
            this.dateTimeColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dateTimeColumn1.ShowUpDown = false;
            this.dateTimeColumn1.Width = 70;
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.NullValue = "Sil";
            this.Column7.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column7.HeaderText = "Sil";
            this.Column7.LinkColor = System.Drawing.Color.White;
            this.Column7.Name = "Column7";
            this.Column7.Text = "Sil";
            this.Column7.UseColumnTextForLinkValue = true;
            this.Column7.VisitedLinkColor = System.Drawing.Color.White;
            this.Column7.Width = 30;
            // 
            // HolidayEdit
            // 
            this.CaptionImage = ((System.Drawing.Image)(resources.GetObject("$this.CaptionImage")));
            this.Controls.Add(this.dxExplorerPanel1);
            this.Controls.Add(this.tabControlEx1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Modül Grubu";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "HolidayEdit";
            this.Panel = this.tabControlEx1;
            this.Size = new System.Drawing.Size(673, 808);
            this.dxExplorerPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEx1)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.mrPanel1.ResumeLayout(false);
            this.mrPanel2.ResumeLayout(false);
            this.mrPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLetTimes)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Service proxy used for every read and write. Each control instance creates its own
        /// proxy, and the constructor points it at the server.
        /// </summary>
        srvcPdksManagement.PdksManagement _srvPdksManager = new srvcPdksManagement.PdksManagement();
        srvcPdksManagement.SecurityHeader _SecurityHeader = new srvcPdksManagement.SecurityHeader();
        /// <summary>
        /// Points the proxy at Settings.URL followed by the proxy's type name and ".asmx". For a
        /// type named PdksManagement, the address ends in "PdksManagement.asmx". The security
        /// header carries the database name and user id on every call. Any failure in this setup is
        /// swallowed, so the proxy keeps its default Url and header.
        /// </summary>
        public HolidayEdit()
        {
            InitializeComponent();
            try
            {
                _srvPdksManager.Url = Settings.URL + _srvPdksManager.GetType().Name + ".asmx";
                _SecurityHeader.DataBase = Security.DataBaseName;
                _SecurityHeader.UserId = Security.UserId;
                _srvPdksManager.SecurityHeaderValue = _SecurityHeader;

            }
            catch { }
            // With auto-generation off, binding the detail table shows only the four designer
            // columns, whatever other columns the service returns.
            gridControlLetTimes.AutoGenerateColumns = false;
        }

        public override void UpdateLanguage(EMLanguage m_language)
        {

        }
        #region StartInitialize

        public override void StartInitialize()
        {
            base.StartInitialize();
        }

        #endregion
        #region Initialize

        public override void Initialize()
        {
            try
            {
                base.Initialize();
            }
            catch (Exception message)
            {
                ErrorMessage(message.Message);
                Thread.CurrentThread.Abort();

            }
        }

        #endregion
        #region FinishInitialize

        /// <summary>
        /// After base initialisation, starts loading the current record so the first view shows
        /// data.
        /// </summary>
        protected override void FinishInitialize()
        {
            try
            {
                base.FinishInitialize();
                StartLoadRecord();
            }
            catch (Exception ex)
            {
                ErrorMessage(ex.Message);
            }

        }

        #endregion
        #region Load Record

        /// <summary>
        /// Detail rows for the current holiday. They are replaced on every LoadRecord, bound in
        /// FinishLoadRecord, accepted in StartUpdateRecord and read row by row in UpdateRecord.
        /// </summary>
        private DataSet dsHolidayDetail;
        public override void LoadRecord()
        {
            try
            {
                // An unsaved row, such as one from StartNewRecord, has no HolidayId yet. In that
                // case Guid.Empty's text is sent instead, because the code below still needs
                // Tables[0] with StartHoliday and EndHoliday columns to bind.
                if (Data["HolidayId"] != DBNull.Value)
                {
                    dsHolidayDetail = _srvPdksManager.GET_PDKS_HOLIDAYS_DETAIL(Data["HolidayId"].ToString());
                }
                else
                {
                    dsHolidayDetail = _srvPdksManager.GET_PDKS_HOLIDAYS_DETAIL(Guid.Empty.ToString());
                }
                // Disallowing nulls makes the DataTable reject a detail row with an empty date
                // when the grid commits it. The resulting error reaches
                // gridControlLetTimes_DataError, which names the missing date.
                dsHolidayDetail.Tables[0].Columns["StartHoliday"].AllowDBNull = false;
                dsHolidayDetail.Tables[0].Columns["EndHoliday"].AllowDBNull = false;
             }
            catch (Exception ex)
            {
                ErrorMessage(ex.Message);
                Thread.CurrentThread.Abort();
            }
        }
        /// <summary>
        /// Toolbar state is refreshed before the base load runs, so buttons match the row about to
        /// be shown.
        /// </summary>
        public override void StartLoadRecord()
        {
            RefreshState();
            base.StartLoadRecord();
        }
        /// <summary>
        /// Binds the detail table and fills the description box from Data. A Detached row has never
        /// been added to its table, so the header shows the localized add-record text instead of an
        /// empty description.
        /// </summary>
        protected override void FinishLoadRecord()
        {
            DataRow RowCurrent = Data;
            gridControlLetTimes.DataSource = dsHolidayDetail.Tables[0];
            txtDescription.Text = RowCurrent["Description"].ToString();
            if (RowCurrent.RowState == DataRowState.Detached)
            {
                DescriptionText = GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1002", Security.Language);

            }
            else
            {
                DescriptionText = RowCurrent["Description"].ToString();

            }
        }
        #endregion
        #region New Record

        /// <summary>
        /// NewRow gives a Detached row with the table's schema but not in Rows. Elsewhere, Detached
        /// serves as the "unsaved" marker, and the row stays Detached until FinishUpdateRecord adds
        /// it.
        /// </summary>
        public override void StartNewRecord()
        {
            Data = Data.Table.NewRow();
            State = LoadControlState.New;
            RefreshState();
            StartLoadRecord();

        }

        #endregion
        #region Delete Record

        /// <summary>
        /// Only rows that already carry a HolidayId are deleted on the server. An unsaved row has
        /// nothing stored and is only dropped locally by FinishDeleteRecord.
        /// </summary>
        public override void DeleteRecord()
        {
            try
            {
                if (Data["HolidayId"] != DBNull.Value)
                {
                    _srvPdksManager.DELETE_PDKS_HOLIDAYS(Data["HolidayId"].ToString(), null);
                    
                }


            }
            catch (Exception ex)
            {
                ErrorMessage(ex.Message);
                Thread.CurrentThread.Abort();
            }
        }
        public override void StartDeleteRecord()
        {
            // Confirmation is asked only for rows that exist in the table. A Detached new row is
            // discarded without a prompt.
            if (Data.RowState != DataRowState.Detached)
                if (System.Windows.Forms.DialogResult.No == System.Windows.Forms.MessageBox.Show("Kaydı Silmek İstiyormusunuz?", "SİL", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }

            State = LoadControlState.Delete;
            RefreshState();
            base.StartDeleteRecord();


        }

        /// <summary>
        /// Picks the row to show after a delete, based on the deleted row's index. With rows
        /// [A,B,C], deleting B (index 1) shows A, and deleting A (index 0) shows B. Deleting the
        /// only row shows a fresh NewRow. A row not in Rows (index -1) that is Detached is replaced
        /// by the last row, or by a NewRow if the table is empty.
        /// </summary>
        protected override void FinishDeleteRecord()
        {
            DataRow row = Data;
            if (Data.Table.Rows.IndexOf(Data) > 0)
            {
                row = Data.Table.Rows[Data.Table.Rows.IndexOf(Data) - 1];
                Data.Delete();
            }
            else if (Data.Table.Rows.IndexOf(Data) == 0)
            {
                if (Data.Table.Rows.Count > 1)
                {
                    row = Data.Table.Rows[Data.Table.Rows.IndexOf(Data) + 1];
                    Data.Delete();
                }
                else
                {
                    row = Data.Table.NewRow();
                    Data.Delete();
                }
            }
            else if (Data.Table.Rows.IndexOf(Data) == -1)
            {
                if (Data.RowState == DataRowState.Detached)
                {
                    if (Data.Table.Rows.Count > 0)
                    {
                        row = Data.Table.Rows[Data.Table.Rows.Count - 1];
                        Data.Delete();
                    }
                    else
                    {
                        row = Data.Table.NewRow();
                        Data.Delete();
                    }

                }
                else
                {
                    // Index -1 but not Detached: the row is not in this table's Rows. A blank row
                    // is shown and nothing is deleted.
                    row = Data.Table.NewRow();
                }
            }


            Data = row;
            // Accepting changes removes rows marked Deleted from Rows, so the indexes that
            // navigation and RefreshState use stay contiguous.
            Data.Table.AcceptChanges();
            State = LoadControlState.Select;

            StartLoadRecord();
            RefreshState();
        }
        #endregion
        #region Update Record
        /// <summary>
        /// Save sequence inside one service transaction: insert or update the master, delete all
        /// its details, re-insert every detail row, then commit. Any exception rolls back.
        /// </summary>
        public override void UpdateRecord()
        {
            DataRow RowCurrent = Data;
            string _Transcation = null;
            try
            {
                _Transcation = _srvPdksManager.BeginTransaction();
                if (RowCurrent.RowState == DataRowState.Detached)
                {
                    // The id returned by the insert is stored in the row, so the detail calls
                    // below and later updates use the new HolidayId.
                    RowCurrent["HolidayId"] = _srvPdksManager.SET_PDKS_HOLIDAYS(RowCurrent["Description"].ToString(), Security.UserId, _Transcation);
                }
                else if (RowCurrent.RowState == DataRowState.Modified)
                {
                    // Only a Modified row is updated. An Unchanged row skips the master write, but
                    // its details are still rewritten below.
                    _srvPdksManager.UPDATE_PDKS_HOLIDAYS(RowCurrent["HolidayId"].ToString(), RowCurrent["Description"].ToString(), Security.UserId, _Transcation);
                }

                // Details are replaced wholesale. Whatever is not in the grid's table after this
                // point is gone on the server.
                _srvPdksManager.DELETE_PDKS_HOLIDAYS_DETAIL(RowCurrent["HolidayId"].ToString(), _Transcation);

                // StartUpdateRecord has already called AcceptChanges on this table. Rows removed
                // with the grid's delete link are therefore out of Rows, and none of the rows read
                // here is in the Deleted state.
                foreach (DataRow _row in dsHolidayDetail.Tables[0].Rows)
                {
                    _srvPdksManager.SET_PDKS_HOLIDAYS_DETAIL(RowCurrent["HolidayId"].ToString(), _row["Description"].ToString(), _row["StartHoliday"], _row["EndHoliday"], Security.UserId, _Transcation);
                }
                _srvPdksManager.CommitTransaction(_Transcation);
                 
            }
            catch (Exception ex)
            {
                // The rollback runs only when BeginTransaction returned a transaction id before
                // the failure.
                if (_Transcation != null)
                {
                    _srvPdksManager.RoolBackTranscation(_Transcation);
                }
                ErrorMessage(ex.Message);
                Thread.CurrentThread.Abort();
            }
        }

        /// <summary>
        /// Validates before the base save runs. If any live detail row lacks a start or end date,
        /// the method returns with no message and nothing is saved. An empty or whitespace-only
        /// description throws a localized message, which the catch below shows.
        /// </summary>
        public override void StartUpdateRecord()
        {
            try
            {
                txtDescription.Focus();
                foreach (DataGridViewRow drv in gridControlLetTimes.Rows)
                {
                    DataRowView drvD = drv.DataBoundItem as DataRowView;
                    // Rows marked Deleted by the delete link are skipped, so a removed row with
                    // empty dates does not block the save.
                    if (drvD != null && drvD.Row.RowState != DataRowState.Deleted)
                    {
                        if (drvD["StartHoliday"] == DBNull.Value || drvD["EndHoliday"] == DBNull.Value)
                        {
                            return;
                        }
                    }
                }
                DataRow RowCurrent = Data;
                if (txtDescription.Text.Trim() == "")
                {
                    throw new Exception(GetControlText(Language, GetType().Assembly.ManifestModule.Name, "CheckData", "1020", Security.Language) + "");

                }
                else
                {
                    RowCurrent["Description"] = txtDescription.Text;
                }
                // Accepting here drops deleted detail rows and clears row states before
                // UpdateRecord iterates the table.
                dsHolidayDetail.Tables[0].AcceptChanges();
                                
            
                base.StartUpdateRecord();
            }
            catch (Exception ex)
            {
                ErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// A Detached master row gets its CreatedDate and is added to the table; an existing row
        /// only gets the update message. AcceptChanges then marks the row Unchanged. A later edit
        /// makes it Modified, so the next save takes UpdateRecord's update branch instead of
        /// inserting again.
        /// </summary>
        protected override void FinishUpdateRecord()
        {
            DataRow RowCurrent = Data;
            if (RowCurrent.RowState == DataRowState.Detached)
            {
                RowCurrent["CreatedDate"] = DateTime.Now;
                RowCurrent.Table.Rows.Add(RowCurrent);
                MessageBox.Show(GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1000", Security.Language), GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1001", Security.Language), MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else
            {
                MessageBox.Show(GetControlText(Language, "GeneralMessage", "UpdateRecordMessage", "1000", Security.Language), GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1001", Security.Language), MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            RowCurrent.AcceptChanges();
            DescriptionText = RowCurrent["Description"].ToString();
            RowCurrent.Table.AcceptChanges();
            SetActiveRecord(RowCurrent);
            Dispose();
            
        }
        #endregion
        #region Next Record
        /// <summary>
        /// Moves only when a later row exists. At index 2 of 3 rows, 2+1 &lt; 3 is false, so
        /// nothing changes.
        /// </summary>
        public override void StartNextRecord()
        {

            DataRow iRow = Data;
            int index = iRow.Table.Rows.IndexOf(iRow);
            if (index + 1 < iRow.Table.Rows.Count)
            {
                Data = iRow = iRow.Table.Rows[index + 1];
                RefreshState();
                StartLoadRecord();
                base.StartNextRecord();
            }



        }
        #endregion
        #region Previous Record
        /// <summary>
        /// Moves only when an earlier row exists. At index 0, the check index - 1 &gt;= 0 fails and
        /// the row stays.
        /// </summary>
        public override void StartPreviousRecord()
        {


            DataRow iRow = Data;
            int index = iRow.Table.Rows.IndexOf(iRow);
            if (index - 1 >= 0)
            {
                Data = iRow = iRow.Table.Rows[index - 1];
                StartLoadRecord();
                RefreshState();
                base.StartPreviousRecord();
            }



            base.StartPreviousRecord();
        }
        #endregion
        #region Return First record
        /// <summary>
        /// Reads Rows[0], so it needs the table to have rows. RefreshState enables First only when
        /// the current row's index is above 0.
        /// </summary>
        public override void StartFirstRecord()
        {
            DataRow iRow = Data;

            Data = iRow = iRow.Table.Rows[0];
            StartLoadRecord();
            RefreshState();
            base.StartFirstRecord();
        }
        #endregion
        #region Return Last record
        /// <summary>
        /// Reads the last row, so it needs a non-empty table. RefreshState enables Last only when
        /// the current index is below Count - 1.
        /// </summary>
        public override void StartLastRecord()
        {
            DataRow iRow = Data;
            Data = iRow = iRow.Table.Rows[iRow.Table.Rows.Count - 1];
            StartLoadRecord();
            RefreshState();
            base.StartLastRecord();
        }
        #endregion
        #region Refresh State


        /// <summary>
        /// Maps State and the current row's position to toolbar buttons. In Select with 3 rows and
        /// the current row at index 0, First and Previous are off while Next and Last are on. A
        /// Detached row has index -1, so First and Previous are off, and Next and Last are on
        /// whenever the table has rows. New allows only Save and Delete, and Delete disables
        /// everything.
        /// </summary>
        public override void RefreshState()
        {
            switch (State)
            {

                #region Select
                case LoadControlState.Select:
                    Toolbarsettings.NewButton = true;

                    if (Data.Table.Rows.Count > 0)
                    {

                        Toolbarsettings.SaveButton = true;
                        Toolbarsettings.NextButton = true;
                        Toolbarsettings.LastButton = true;
                        Toolbarsettings.CopyButton = true;
                        Toolbarsettings.DeleteButton = true;
                    }
                    else
                    {
                        Toolbarsettings.SaveButton = false;
                        Toolbarsettings.NextButton = false;
                        Toolbarsettings.LastButton = false;
                        Toolbarsettings.CopyButton = false;
                        Toolbarsettings.DeleteButton = false;
                    }

                    if (Data.Table.Rows.IndexOf(Data) > 0)
                    {
                        Toolbarsettings.FirstButton = true;
                        Toolbarsettings.PreviousButton = true;
                    }
                    else
                    {
                        Toolbarsettings.FirstButton = false;
                        Toolbarsettings.PreviousButton = false;
                    }

                    if (Data.Table.Rows.IndexOf(Data) < Data.Table.Rows.Count - 1)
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
                #endregion
                #region New
                case LoadControlState.New:
                    Toolbarsettings.DisableAllButton();
                    Toolbarsettings.SaveButton = true;
                    Toolbarsettings.DeleteButton = true;
                    Toolbarsettings.SetToolBarSetting();
                    break;
                #endregion
                #region Delete
                case LoadControlState.Delete:
                    Toolbarsettings.DisableAllButton();
                    Toolbarsettings.SetToolBarSetting();
                    break;
                #endregion
                default:
                    break;
            }
        }
        #endregion
        #region DXExplorerBar
        /// <summary>
        /// Routes explorer bar clicks by item Key: "1000" save, "1001" delete, "1003" new. Each
        /// action is gated by the same toolbar flag RefreshState sets, so a disabled action does
        /// nothing from here either. "1002" has no item in this bar and does nothing.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
            switch (_item.Key)
            {
                #region Save
                case "1000":
                    if (Toolbarsettings.SaveButton)
                        StartUpdateRecord();
                    break;
                #endregion
                #region Delete
                case "1001":
                    if (Toolbarsettings.DeleteButton)
                        StartDeleteRecord();
                    break;
                #endregion
                #region Indent
                case "1002":
                    break;
                #endregion
                #region New
                case "1003":
                    if (Toolbarsettings.NewButton)
                        StartNewRecord();
                    break;
                #endregion
                default:
                    break;
            }

        }
        #endregion

        /// <summary>
        /// Reacts only to the delete link column (index 3) and ignores the header row (-1). A grid
        /// row not yet committed to the table is cancelled. A committed row is marked Deleted and
        /// leaves the table at the AcceptChanges in StartUpdateRecord.
        /// </summary>
        private void gridControlLetTimes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3 && e.RowIndex > -1)
            {
                if (gridControlLetTimes.CurrentRow != null && gridControlLetTimes.CurrentRow.DataBoundItem != null)
                {
                    if (((DataRowView)gridControlLetTimes.CurrentRow.DataBoundItem).IsNew)
                    {
                        ((DataRowView)gridControlLetTimes.CurrentRow.DataBoundItem).CancelEdit();
                    }
                    else
                    {
                        ((DataRowView)gridControlLetTimes.CurrentRow.DataBoundItem).Row.Delete();
                    }
                }
            }
        }

        /// <summary>
        /// Reports a commit failure by naming the empty date and moving the current cell to it:
        /// index 1 for start, index 2 for end. Any other error shows the exception text. Setting
        /// Cancel keeps the grid from completing the failed operation.
        /// </summary>
        private void gridControlLetTimes_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            DataRowView rowResult = gridControlLetTimes.CurrentRow.DataBoundItem as DataRowView;
            if (rowResult["StartHoliday"] == DBNull.Value)
            {
                System.Windows.Forms.MessageBox.Show("Başlangıç Tarihi Boş Girilemez!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                gridControlLetTimes.CurrentCell = gridControlLetTimes.CurrentRow.Cells[1];
            }
            else if (rowResult["EndHoliday"] == DBNull.Value)
            {
                System.Windows.Forms.MessageBox.Show("Bitiş Tarihi Boş Girilemez!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                gridControlLetTimes.CurrentCell = gridControlLetTimes.CurrentRow.Cells[2];
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(e.Exception.Message, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            e.Cancel = true;
        }

        /// <summary>
        /// Shows both date columns as dd.MM.yyyy. The value's text is parsed with DateTime.Parse
        /// under the current culture. A DBNull value gives an empty string, which fails to parse
        /// and leaves formatting to the grid.
        /// </summary>
        private void gridControlLetTimes_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 1 || e.ColumnIndex == 2)
            {
                if (e.RowIndex > -1 && e.Value != null)
                {
                    try
                    {
                        DateTime dateval = DateTime.Parse(e.Value.ToString());
                        e.Value = dateval.ToString("dd.MM.yyyy");
                        e.FormattingApplied = true;
                    }
                    catch (FormatException)
                    {
                        // Set to false in case there are other handlers interested trying to
                        // format this DataGridViewCellFormattingEventArgs instance.
                        e.FormattingApplied = false;
                    }
                }
            }
            
        }
    }
}
