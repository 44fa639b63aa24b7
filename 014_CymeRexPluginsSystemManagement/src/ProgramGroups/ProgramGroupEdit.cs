/*
 * Provides a Windows Forms screen for browsing, creating, editing and deleting program group
 * records fetched from a SOAP web service through one shared proxy. The constructor builds the
 * controls and points the proxy at the service; Initialize loads the groups and chooses a current
 * row in Data, and FinishInitialize needs that row because it binds through Data.Table.
 * StartLoadRecord copies the current row into the controls, and StartUpdateRecord copies the
 * controls back into the row before handing off to the base class. UpdateRecord and DeleteRecord
 * make the service calls, while the Finish overrides adjust the local table and choose the next
 * current row. RefreshState enables toolbar buttons from State and the row's position, and the
 * explorer bar obeys those same flags.
 */
#region

using System;
using System.Windows.Forms;
using ApplicationManager;
using ApplicationManager.Controls;
using ApplicationManager.Attribute;
using System.Data;
using WindowsControls.TabControl;
using ApplicationManager.Controls.UIControl;
using GarriLio.DXUI;

#endregion

namespace CymeRex.Plugins.SystemManagement.ProgramGroups
{
    [PluginAttribute("721DA95D-B81C-4aff-834F-936B525D26C9", "Program Grupları Tanımlar ve Görüntüler.", "Program Grupları", false, 0)]
    public class ProgramGroupEdit : DXContainerControl
    {
        #region Controls

        private DXExplorerPanel dxExplorerPanel1;
        private TabControlEx tabControlEx1;
        private WindowsControls.TabControl.TabPage tabPage1;
        private System.ComponentModel.IContainer components;
        private MrCheckBox chkActive;
        private MrTextBox txtDescription;
        private MrLabel label6;
        private MrTextBox txtGroupName;
        private MrLabel label1;
        private MrNumericUpDown txtGroupOrder;
        private MrLabel label2;
        private MrPanel mrPanel1;
        private DXExplorerBar dxExplorerBar1;

        #endregion

        #region Variables

        /// <summary>
        /// One proxy instance serves every service call on this screen; the constructor sets its
        /// Url once.
        /// </summary>
        private srvcSystemManagement.SystemManagement _srvSystemManager = new srvcSystemManagement.SystemManagement();

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Explorer bar items carry Keys 1000 to 1003, which dxExplorerBar1_SelectedChange
        /// dispatches on; their designer texts are replaced at runtime by UpdateLanguage.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgramGroupEdit));
            DXExplorerBarItem dxExplorerBarItem1 = new DXExplorerBarItem();
            DXExplorerBarStyle dxExplorerBarStyle1 = new DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle1 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle2 = new GarriLio.Framework.StateStyle();
            DXExplorerBarItem dxExplorerBarItem2 = new DXExplorerBarItem();
            DXExplorerBarStyle dxExplorerBarStyle2 = new DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle3 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle4 = new GarriLio.Framework.StateStyle();
            DXExplorerBarItem dxExplorerBarItem3 = new DXExplorerBarItem();
            DXExplorerBarStyle dxExplorerBarStyle3 = new DXExplorerBarStyle();
            DXExplorerBarStyle dxExplorerBarStyle4 = new DXExplorerBarStyle();
            this.dxExplorerPanel1 = new DXExplorerPanel();
            this.dxExplorerBar1 = new DXExplorerBar();
            this.tabControlEx1 = new TabControlEx();
            this.tabPage1 = new WindowsControls.TabControl.TabPage();
            this.mrPanel1 = new MrPanel();
            this.txtGroupOrder = new MrNumericUpDown();
            this.label1 = new MrLabel();
            this.label2 = new MrLabel();
            this.txtGroupName = new MrTextBox();
            this.chkActive = new MrCheckBox();
            this.label6 = new MrLabel();
            this.txtDescription = new MrTextBox();
            this.dxExplorerPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEx1)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.mrPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // dxExplorerPanel1
            // 
            this.dxExplorerPanel1.AutoSort = true;
            this.dxExplorerPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dxExplorerPanel1.Controls.Add(this.dxExplorerBar1);
            this.dxExplorerPanel1.Image = null;
            this.dxExplorerPanel1.Location = new System.Drawing.Point(792, 123);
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
            this.dxExplorerBar1.Items.AddRange(new DXExplorerBarItem[] {
            dxExplorerBarItem1,
            dxExplorerBarItem2,
            dxExplorerBarItem3});
            this.dxExplorerBar1.Items.Add(new GarriLio.DXUI.DXExplorerBarItem { Key = "1002", Text = "Yazdır" });
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 20);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Professional;
            this.dxExplorerBar1.Size = new System.Drawing.Size(178, 189);
            dxExplorerBarStyle4.HoverStyle = stateStyle1;
            dxExplorerBarStyle4.NormalStyle = stateStyle2;
            this.dxExplorerBar1.Style = dxExplorerBarStyle4;
            this.dxExplorerBar1.TabIndex = 13;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            // 
            // tabControlEx1
            // 
            this.tabControlEx1.BackColor = System.Drawing.Color.Transparent;
            this.tabControlEx1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tabControlEx1.DrawMode = WindowsControls.TabControl.TabDrawMode.OwnerDrawFixed;
            this.tabControlEx1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.tabControlEx1.Location = new System.Drawing.Point(23, 44);
            this.tabControlEx1.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tabControlEx1.Name = "tabControlEx1";
            this.tabControlEx1.SelectedIndex = 0;
            this.tabControlEx1.SelectedTabColor = System.Drawing.Color.Black;
            this.tabControlEx1.SelectedTabFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tabControlEx1.Size = new System.Drawing.Size(773, 522);
            this.tabControlEx1.TabColor = System.Drawing.Color.Silver;
            this.tabControlEx1.TabGradientColor = System.Drawing.Color.Black;
            this.tabControlEx1.TabHeight = 20;
            this.tabControlEx1.TabIndex = 2;
            this.tabControlEx1.Tabs.AddRange(new WindowsControls.TabControl.TabPage[] {
            this.tabPage1});
            this.tabControlEx1.TabsBackColor = System.Drawing.Color.Black;
            this.tabControlEx1.TabsLayout = WindowsControls.TabControl.TabsLayout.Top;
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
            this.tabPage1.Size = new System.Drawing.Size(771, 495);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Grup Bilgileri";
            // 
            // mrPanel1
            // 
            this.mrPanel1.Controls.Add(this.txtGroupOrder);
            this.mrPanel1.Controls.Add(this.label1);
            this.mrPanel1.Controls.Add(this.label2);
            this.mrPanel1.Controls.Add(this.txtGroupName);
            this.mrPanel1.Controls.Add(this.chkActive);
            this.mrPanel1.Controls.Add(this.label6);
            this.mrPanel1.Controls.Add(this.txtDescription);
            this.mrPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrPanel1.Location = new System.Drawing.Point(0, 0);
            this.mrPanel1.Name = "mrPanel1";
            this.mrPanel1.Size = new System.Drawing.Size(771, 495);
            this.mrPanel1.TabIndex = 116;
            // 
            // txtGroupOrder
            // 
            this.txtGroupOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtGroupOrder.Location = new System.Drawing.Point(118, 431);
            this.txtGroupOrder.Name = "txtGroupOrder";
            this.txtGroupOrder.Size = new System.Drawing.Size(58, 20);
            this.txtGroupOrder.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 13);
            this.label1.TabIndex = 103;
            this.label1.Text = "Grup Tanımı";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 433);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 13);
            this.label2.TabIndex = 115;
            this.label2.Text = "Grup Sırası";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGroupName
            // 
            this.txtGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGroupName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGroupName.Location = new System.Drawing.Point(118, 24);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(637, 21);
            this.txtGroupName.TabIndex = 1;
            // 
            // chkActive
            // 
            this.chkActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkActive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActive.ForeColor = System.Drawing.Color.White;
            this.chkActive.Location = new System.Drawing.Point(40, 457);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(91, 18);
            this.chkActive.TabIndex = 4;
            this.chkActive.Text = "Aktif";
            this.chkActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(3, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(109, 13);
            this.label6.TabIndex = 110;
            this.label6.Text = "Açıklama";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtDescription.Location = new System.Drawing.Point(118, 51);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(637, 374);
            this.txtDescription.TabIndex = 2;
            // 
            // ProgramGroupEdit
            // 
            this.CaptionImage = global::CymeRex.Plugins.SystemManagement.Properties.Resources.LaST__Cobalt__DOS_Application;
            this.Controls.Add(this.dxExplorerPanel1);
            this.Controls.Add(this.tabControlEx1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Modül Grubu";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "ProgramGroupEdit";
            this.Panel = this.tabControlEx1;
            this.Size = new System.Drawing.Size(1177, 684);
            this.dxExplorerPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEx1)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.mrPanel1.ResumeLayout(false);
            this.mrPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupOrder)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Constructor

        /// <summary>
        /// 
        /// <para>Program Grupları Kontrolünü genel ayarları ile birlikte oluşturur.</para>
        /// </summary>
        public ProgramGroupEdit()
        {
            InitializeComponent();
            // Web Url adresi
            try
            {
                // The endpoint is the configured base URL plus the proxy's type name, so a base of
                // X/ gives X/SystemManagement.asmx. Any exception here is swallowed and the proxy
                // keeps its previous Url.
                _srvSystemManager.Url = Settings.URL + _srvSystemManager.GetType().Name + ".asmx";
            }
            catch
            {
            }

        }

        #endregion

        #region Overriden Methods
        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            foreach (DXExplorerBarItem _item in dxExplorerBar1.Items)
            {
                // Each item's caption is looked up by its Key, so the item added in code with only
                // a Key and Text is relabelled like the designer items.
                _item.Text = GetControlText(Language, "DxExplorerBar", "ItemMessage", _item.Key, Security.Language);
            }
        }

        public override void Initialize()
        {
            // Opened from the main window, the screen shows the first program group; the
            // navigation buttons walk through the others.
            DataTable _groups = _srvSystemManager.GetProgramGroups(null, null, null, null).Tables[0];
            // With no rows, NewRow still supplies a detached row carrying the table schema, so
            // Data.Table stays usable for binding and navigation, and FinishLoadRecord treats the
            // row as a new record.
            Data = _groups.Rows.Count > 0 ? _groups.Rows[0] : _groups.NewRow();
        }

        protected override void FinishInitialize()
        {
            // This CurrencyManager is the one handed to the report screen opened from the explorer
            // bar.
            DataManager = (CurrencyManager)BindingContext[Data.Table];
            StartLoadRecord();
        }

        /// <summary>
        /// 
        /// <para>Aktif kaydı getirip arayüze yükler</para>
        /// </summary>
        public override void StartLoadRecord()
        {
            // İşlemlerin belli bir anda başlamasına sonucua upda edilmesini önlemek için kullanıldı.
            SuspendLayout();
            DataRow _currentGroup = Data;
            // DBNull.ToString gives an empty string, so null columns show as empty boxes.
            txtGroupName.Text = _currentGroup["ProgramGroupName"].ToString();
            txtGroupOrder.Text = _currentGroup["OrderBy"].ToString(); ;
            txtDescription.Text = _currentGroup["Description"].ToString();
            // A null Active value shows as checked, matching the default StartNewRecord writes.
            if (_currentGroup["Active"] != DBNull.Value)
                chkActive.Checked = Convert.ToBoolean(_currentGroup["Active"]);
            else
                chkActive.Checked = true;
            // Suspend layout tarafından suspend edilmiş layout uygulamasını resume eder.
            ResumeLayout(true);
            // Toolbar flags are refreshed before the base load event fires, so handlers see the
            // state for this row.
            RefreshState();
            // Load Tamamlandığı için event çalışır
            base.StartLoadRecord();
        }

        protected override void FinishLoadRecord()
        {
            // A detached row is not yet in the table, meaning it has not been saved, so a
            // localized "new record" text is shown instead of the group name.
            if (Data.RowState == DataRowState.Detached)
                DescriptionText = GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1002", Security.Language);
            else
                DescriptionText = Data["ProgramGroupName"].ToString();
            base.FinishLoadRecord();
        }

        /// <summary>
        /// 
        /// <para> Yeni Kayıt oluşturulup arabirime yükler.</para>
        /// </summary>
        public override void StartNewRecord()
        {
            // Yeni kayıt oluşturma
            Data = Data.Table.NewRow();
            // Setting State to New before RefreshState leaves only Save and Delete enabled while
            // the unsaved row is being edited.
            Data["Active"] = true;
            // Sonra kayıt gerekitiği için load ediliyor
            State = ApplicationManager.Enumerate.LoadControlState.New;
            RefreshState();
            StartLoadRecord();
        }

        /// <summary>
        /// 
        /// <para>  Aktif Kayıt Verisini Siler</para>
        /// </summary>
        public override void DeleteRecord()
        {
            try
            {
                // A row without an id has never reached the service, so no service call is made;
                // the local cleanup in FinishDeleteRecord still runs.
                if (Data["ProgramGroupId"] != DBNull.Value)
                    _srvSystemManager.DeleteProgramGroup(Data["ProgramGroupId"].ToString());
            }
            catch (Exception _exception)
            {
                ErrorMessage(_exception.Message);
                // ReSharper disable MustUseReturnValue
                System.Threading.Thread.CurrentThread.Abort();
                // ReSharper restore MustUseReturnValue
            }
        }

        /// <summary>
        /// 
        /// <para>Silinecek Kaydın Silindi olduguna dair emin olduktan sonra kayıt veritabanından silinmek icin Record_delete Uygulamaya bildirilir</para>
        /// </summary>
        public override void StartDeleteRecord()
        {
            //Silmek istediğinden eminsen
            if (Data.RowState != DataRowState.Detached)
                if (DialogResult.No == MessageBox.Show(Data["ProgramGroupName"].ToString() + GetControlText(Language, "GeneralMessage", "DeleteMessage", "1002", Security.Language),
                                    GetControlText(Language, "GeneralMessage", "DeleteMessage", "1001", Security.Language),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;
            // Reached after a Yes answer, or straight away for a detached row, for which no
            // confirmation is asked. The Delete state disables every toolbar button.
            State = ApplicationManager.Enumerate.LoadControlState.Delete;
            RefreshState();
            // Sildikten sonra kayıtr getirilir
            base.StartDeleteRecord();
        }

        protected override void FinishDeleteRecord()
        {
            // The row that becomes current is chosen before Delete runs, because deleting a row
            // that was only added removes it at once and shifts the indexes.
            DataRow _oldData = Data;
            if (Data.Table.Rows.IndexOf(Data) > 0)
            {
                // Rows [A, B, C] with C current (index 2) make B current.
                _oldData = Data.Table.Rows[Data.Table.Rows.IndexOf(Data) - 1];
                Data.Delete();
            }
            else if (Data.Table.Rows.IndexOf(Data) == 0)
            {
                // At index 0 the next row takes over; if it was the only row, a fresh detached row
                // takes over so Data.Table stays reachable.
                if (Data.Table.Rows.Count > 1)
                {
                    _oldData = Data.Table.Rows[Data.Table.Rows.IndexOf(Data) + 1];
                    Data.Delete();
                }
                else
                {
                    _oldData = Data.Table.NewRow();
                    Data.Delete();
                }
            }
            else if (Data.Table.Rows.IndexOf(Data) == -1)
            {
                // A detached row (an unsaved new record) gives way to the last row in the table,
                // or to a fresh row if the table is empty.
                if (Data.RowState == DataRowState.Detached)
                {
                    if (Data.Table.Rows.Count > 0)
                    {
                        _oldData = Data.Table.Rows[Data.Table.Rows.Count - 1];
                        Data.Delete();
                    }
                    else
                    {
                        _oldData = Data.Table.NewRow();
                        Data.Delete();
                    }
                }
                else
                    _oldData = Data.Table.NewRow();
            }

            Data = _oldData;
            // AcceptChanges on the table removes rows marked deleted, which is why the neighbour
            // row was captured first.
            Data.Table.AcceptChanges();
            State = ApplicationManager.Enumerate.LoadControlState.Loaded;
            StartLoadRecord();
            RefreshState();
        }

        
        /// <summary>
        /// 
        /// <para> Kayıt Eklenir yada Update edilir.   </para>
        /// </summary>
        public override void UpdateRecord()
        {
            DataRow _activeRow = Data;
            try
            {
                // Detached means never saved: the service adds it and the returned id is stored in
                // ProgramGroupId. Modified rows are updated by id; rows in any other state cause
                // no service call.
                if (_activeRow.RowState == DataRowState.Detached)
                {
                    //Aktif Row Eklendiyse bu if e girilir.
                    _activeRow["ProgramGroupId"] = _srvSystemManager.AddProgramGroup("32dad90e-081a-42e4-9797-f54ace25d441",
                                                                                "66b9fff0-fb1a-43df-93ed-12dd0616aac9",
                                                                                "d2e986b2-7573-41d7-be7d-df69804ceb78",
                                                                                _activeRow["ProgramGroupName"].ToString(),
                                                                                _activeRow["Description"].ToString(), Convert.ToInt32(_activeRow["OrderBy"]),
                                                                                Security.UserId, Convert.ToBoolean(_activeRow["active"]));
                }
                else if (_activeRow.RowState == DataRowState.Modified)
                {
                    // The same three fixed identifier strings are sent as in the add call.
                    _srvSystemManager.UpdateProgramGroup(_activeRow["ProgramGroupId"].ToString(),
                                                     "32dad90e-081a-42e4-9797-f54ace25d441",
                                                     "66b9fff0-fb1a-43df-93ed-12dd0616aac9",
                                                     "d2e986b2-7573-41d7-be7d-df69804ceb78",
                                                     _activeRow["ProgramGroupName"].ToString(),
                                                     _activeRow["Description"].ToString(), Convert.ToInt32(_activeRow["OrderBy"]),
                                                     Security.UserId, Convert.ToBoolean(_activeRow["active"]));
                }
            }
            catch (Exception _exception)
            {
                ErrorMessage(_exception.Message);
                // ReSharper disable MustUseReturnValue
                System.Threading.Thread.CurrentThread.Abort();
                // ReSharper restore MustUseReturnValue
            }
        }

        /// <summary>
        /// 
        /// <para>  Yapılan Degişiklikler Kaydedilir</para>
        /// </summary>
        public override void StartUpdateRecord()
        {
            try
            {
                DataRow _currentGroup = Data;
                // A blank or whitespace-only name raises a localized message, which the catch
                // shows via ErrorMessage; the row is left untouched.
                if (txtGroupName.Text.Trim() == "")
                    throw new Exception(GetControlText(this.Language, this.GetType().Assembly.ManifestModule.Name, "CheckData", "1028", Security.Language));
               
                _currentGroup["ProgramGroupName"] = txtGroupName.Text;
                _currentGroup["Description"] = txtDescription.Text;
                _currentGroup["Active"] = chkActive.Checked;
                // A non-numeric order text throws here, after name, description and active have
                // already been written to the row; the catch reports it and the base method is not
                // called.
                _currentGroup["OrderBy"] = Convert.ToInt32(txtGroupOrder.Text);
                // The edit area is disabled before handing off to the base class.
                tabControlEx1.Enabled = false;
                base.StartUpdateRecord();
            }
            catch (Exception _exception)
            {
                ErrorMessage(_exception.Message);
            }

        }

        protected override void FinishUpdateRecord()
        {
            DataRow _currentGroup = Data;
            if (_currentGroup.RowState == DataRowState.Detached)
            {
                // A new row joins the table only after the service call, so cancelled or failed
                // saves never leave a half-saved row in the table.
                _currentGroup.Table.Rows.Add(_currentGroup);
                MessageBox.Show(GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1000", Security.Language),
                  GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1001", Security.Language),
                  MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(GetControlText(Language, "GeneralMessage", "UpdateRecordMessage", "1000", Security.Language),
                   GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1001", Security.Language),
                   MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // AcceptChanges marks the row Unchanged, so later edits are seen as Modified and
            // UpdateRecord updates it rather than adding it again.
            _currentGroup.AcceptChanges();
            _currentGroup.Table.AcceptChanges();
            SetActiveRecord(_currentGroup);
            Dispose();
        }

        /// <summary>
        /// 
        /// <para>Aktif Kayıtın Bir Sonrakini Alır</para>
        /// </summary>
        public override void StartNextRecord()
        {
            DataRow _currentRow = Data;
            int _nextRow = _currentRow.Table.Rows.IndexOf(_currentRow);
            // With three rows and the current row at index 2, 3 is not below 3, so nothing
            // happens. A detached row (index -1) moves to row 0.
            if ((_nextRow + 1) < _currentRow.Table.Rows.Count)
            {
                Data = _currentRow = _currentRow.Table.Rows[_nextRow + 1];
                RefreshState();
                StartLoadRecord();
                base.StartNextRecord();
            }
        }

        /// <summary>
        /// 
        /// <para> Aktif Kayıttan Önceki Kaydı Alır.</para>
        /// </summary>
        public override void StartPreviousRecord()
        {
            DataRow _currentRow = Data;
            int _nextRow = _currentRow.Table.Rows.IndexOf(_currentRow);
            // For a detached row the index is -1, so the test fails and the row stays current.
            if ((_nextRow - 1) >= 0)
            {
                Data = _currentRow = _currentRow.Table.Rows[_nextRow - 1];
                StartLoadRecord();
                RefreshState();
                base.StartPreviousRecord();
            }
            base.StartPreviousRecord();
        }

        /// <summary>
        /// 
        /// <para> Kaydın ilk kaydını getirir.</para>
        /// </summary>
        public override void StartFirstRecord()
        {
            DataRow _currentRow = Data;
            // Expects at least one row; Rows[0] throws on an empty table.
            Data = _currentRow = _currentRow.Table.Rows[0];
            StartLoadRecord();
            RefreshState();
            base.StartFirstRecord();
        }
        /// <summary>
        /// 
        /// <para> Kaydın son kaydını getirir.</para>
        /// </summary>
        public override void StartLastRecord()
        {
            DataRow _currentRow = Data;
            // Also expects a non-empty table; with three rows this selects index 2.
            Data = _currentRow = _currentRow.Table.Rows[_currentRow.Table.Rows.Count - 1];
            StartLoadRecord();
            RefreshState();
            base.StartLastRecord();
        }

        public override void RefreshState()
        {
            switch (State)
            {
                case ApplicationManager.Enumerate.LoadControlState.Loaded:
                    Toolbarsettings.NewButton = true;
                    // Next and Last set here are overridden below by the position test; only Save,
                    // Copy and Delete depend on the row count alone.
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
                    // With three rows and the current row at index 0: First and Previous off, Next
                    // and Last on. A detached row (index -1) in a non-empty table gets the same
                    // result. In an empty table, -1 < -1 is false, so everything except New is
                    // off.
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
                case ApplicationManager.Enumerate.LoadControlState.New:
                    // Only Save and Delete remain usable while a new record is open; Delete on a
                    // detached row skips the service and the confirmation.
                    Toolbarsettings.DisableAllButton();
                    Toolbarsettings.SaveButton = true;
                    Toolbarsettings.DeleteButton = true;
                    Toolbarsettings.SetToolBarSetting();
                    break;
                case ApplicationManager.Enumerate.LoadControlState.Delete:
                    Toolbarsettings.DisableAllButton();
                    Toolbarsettings.SetToolBarSetting();
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region Event



        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            // Save, delete and new act only when the matching toolbar flag is set, so the explorer
            // bar follows the same state as the toolbar.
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
                    // The report gets this screen's CurrencyManager, and no toolbar flag is
                    // checked first.
                    var _reportProgramGroupList = new RptProgramGroupList { DataManager = DataManager };
                    ApplicationMainForm.LoadControl(_reportProgramGroupList, ModuleInfo.ModuleName);
                    break;
                case "1003":
                    if (Toolbarsettings.NewButton)
                        StartNewRecord();
                    break;
            }
        }
        #endregion

    }
}
