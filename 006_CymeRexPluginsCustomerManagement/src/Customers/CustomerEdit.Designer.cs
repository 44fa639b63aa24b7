using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ApplicationManager.Controls.UIControl;
using BradaZo.Controls;
using CymeRex.Plugins.CustomerManagement.Controls;
using GarriLio.DXUI;
using WindowsControls.TabControl;

namespace CymeRex.Plugins.CustomerManagement.Customers
{
    /// <summary>
    /// The personnel card's controls, laid out plainly: identity, contact and job titles on the
    /// first tab, then the door and meal permissions and the PDKS tabs.
    /// </summary>
    partial class CustomerEdit
    {
        #region data
        DataSet _dsCustomerDetail, _dsCustomerTempCard, _dsCustomerIdentityCard, _dsCustomerCommunication, _dsCustomerTask;
        DataSet _dsCustomerVendingAutoLoadingType, _dsVendingAutoLoadingType, _dsPricingMethod, _dsSmartCardTypes;
        DataSet _dsCustomerIdentityCard_BloodGroups, _dsCustomerIdentityCard_MaritalStatus, _dsCustomerIdentityCard_Religion, _dsCustomerIdentityCard_WhyGives;
        DataSet _dsCountry, _dsCommCountry, _dsCustomerCompanys, _dsCustomerDepartments, _dsCustomerGroups;
        DataSet _dsLocations, _dsReaders, _dsConnections, _dsTerminals, _dsAccessControlShiftTable, _dsRefectoryEatTable;
        DataSet _dsAccessControlShiftTablePermission, _dsRefectoryEatTablePermission, _dsLetTimes, _dsJobRotations;
        DataTable dtACDEVICE, dtRFDEVICE;
        Image mPersonalImage;
        bool _ChangedNameOrLastname;
        string _RefectoryId, _accessPointId;
        #endregion

        #region controls
        DXExplorerPanel dxExplorerPanel1, dxExplorerPanel2;
        DXExplorerBar dxExplorerBar1, dxExplorerBar2, dxExplorerBar3, dxFindBar;
        TabControlEx tabControlEx1, tabControlEx2;
        WindowsControls.TabControl.TabPage tabGenel, tabTELROZO, tabYKS, tabIzinler, tabAvans, tabPrim, tabCalismaPlani, tabPDKS, tabKimlik, tabIletisim, tabGorevler;
        MrTextBox txtCustomerCode, txtCustomerName, txtCustomerLastName, txtDescription, txtCardNumber, mrTextBox2;
        MrTextBox txtSeries, txtNumber, txtTCIdentityId, txtFatherName, txtModherName, txtBirthplace, txtVillage, txtBindingNumber, txtFamilyOrderNumber, txtOrderNumber, txtGiveplace, txtRecordNumber;
        MrTextBox txtPocketPhoneNumber, txtHomePhoneNumber, txtAddress, txtEMail, txtFaxNumber, txtLetTimeDescriptioonEx;
        MrTextBox txtMouthlyPrice, txtDailyPrice, txtHourPrice1, txtHourPrice2, txtHourPrice3, txtFNameLastName, txtFCustomerCode;
        MrCombobox cboCardTypeId, cboMaritalStatus, cboReligion, cboBloodGroup, cboCountry, cboCounty, cboWhyGive, cboCommCountry, cbocommCounty;
        MrCombobox cboLetTime, cboLetTimeEx, cboJobRotations, cboMonday, cboTuesday, cboWednesday, cboThursday, cboFriday, cboSaturday, cboSunday;
        MrCombobox cboCompanyId, cboGroupId, cboDepartmentId;
        TreeComboBox treeComboBox1, cboCustomerGroup;
        MrDateTimePicker dtEndPermissionDate, dtBirthday, dtGiveDate, dtStartDateEX, dtEndDateEx, dtStartTimeEx, dtEndTimeEx, dtStartDate, dtEndDay, dtStartWorkingDate, dtEndWorkingDate;
        MrCheckBox chkActive;
        MrPictureBox pctPicture;
        MrButton btnAddPicture, btnRemovePicture, btnSmartCard, btnAddPermission, btnRemovePermission, btnAddYKSPermission, btnRemoveYKSPermission, mrButton1, mrButton2, btnFind, btnClear;
        LinkLabel linkLabel1;
        EMTreeViewBound treeACDeviceList, treeRFDeviceList;
        MrDataGridView dataGridView1, gridControlLetTimes, gridControlAdvance, gridcontrolBonus, dataGridRotations, gridControlTransactions;
        DataGridViewTextBoxColumn dateTimeColumn2;
        #endregion

        private void InitializeComponent()
        {
            SuspendLayout();
            Font = new Font("Verdana", 8.25F);
            HeaderText = "Personel Kartı";
            Size = new Size(1000, 660);
            Load += CustomerEdit_Load;

            // Left: the record actions, the card actions and the leave bar; right: the search.
            dxExplorerPanel1 = new DXExplorerPanel { Name = "dxExplorerPanel1", Size = new Size(198, 600) };
            dxExplorerBar1 = Bar(dxExplorerPanel1, "dxExplorerBar1", "İşlemler", 10, 130, "1003", "Yeni Kayıt", "1000", "Kaydet", "1001", "Sil", "1002", "Personel Listesi");
            dxExplorerBar1.SelectedChange += dxExplorerBar1_SelectedChange;
            dxExplorerBar2 = Bar(dxExplorerPanel1, "dxExplorerBar2", "Kart", 150, 60, "1000", "Kartı Kaldır");
            dxExplorerBar2.SelectedChange += dxExplorerBar2_SelectedChange;
            dxExplorerBar3 = Bar(dxExplorerPanel1, "dxExplorerBar3", "İzinler", 220, 40);
            LeftControl = dxExplorerPanel1;

            dxExplorerPanel2 = new DXExplorerPanel { Name = "dxExplorerPanel2", Size = new Size(198, 600) };
            dxFindBar = Bar(dxExplorerPanel2, "dxFindBar", "Arama", 10, 300);
            dxFindBar.Paint += dxFindBar_Paint;
            dxFindBar.ForeColor = Color.Black;
            txtFCustomerCode = Field(dxFindBar, new MrTextBox(), "txtFCustomerCode", "Sicil No", 14, 40, 150, true);
            txtFNameLastName = Field(dxFindBar, new MrTextBox(), "txtFNameLastName", "Adı Soyadı", 14, 80, 150, true);
            txtFNameLastName.KeyUp += txtFNameLastName_KeyUp;
            cboCompanyId = Field(dxFindBar, new MrCombobox(), "cboCompanyId", "Firma", 14, 120, 150, true);
            cboGroupId = Field(dxFindBar, new MrCombobox(), "cboGroupId", "Grup", 14, 160, 150, true);
            cboDepartmentId = Field(dxFindBar, new MrCombobox(), "cboDepartmentId", "Bölüm", 14, 200, 150, true);
            btnFind = Button(dxFindBar, "btnFind", "Bul", 14, 240, btnFind_Click);
            btnClear = Button(dxFindBar, "btnClear", "Temizle", 94, 240, btnClear_Click);
            // The list's search buttons' font: Mono draws no text in the bar's bold one.
            btnFind.Font = btnClear.Font = new Font("Tahoma", 9F);
            RightControl = dxExplorerPanel2;

            // Laid out between the side panels by the container, as in the other edit screens.
            tabControlEx1 = Tabs("tabControlEx1");
            tabControlEx1.Dock = DockStyle.None;
            tabControlEx1.TabIndexChanged += tabControlEx1_TabIndexChanged;
            Panel = tabControlEx1;

            // Personnel
            tabGenel = Tab(tabControlEx1, "tabGenel", "Personel Bilgileri");
            txtCustomerCode = Field(tabGenel, new MrTextBox(), "txtCustomerCode", "Sicil No", 10, 10, 200);
            txtCustomerName = Field(tabGenel, new MrTextBox(), "txtCustomerName", "Adı", 10, 35, 200);
            txtCustomerLastName = Field(tabGenel, new MrTextBox(), "txtCustomerLastName", "Soyadı", 10, 60, 200);
            treeComboBox1 = Field(tabGenel, new TreeComboBox(), "treeComboBox1", "Bölüm", 10, 85, 200);
            cboCustomerGroup = Field(tabGenel, new TreeComboBox(), "cboCustomerGroup", "", 10, 85, 200);
            cboCustomerGroup.Visible = false;
            cboCustomerGroup.SelectedIndexChanged += cboCustomerGroup_SelectedIndexChanged;
            dtEndPermissionDate = Field(tabGenel, new MrDateTimePicker(), "dtEndPermissionDate", "Yetki Bitiş", 10, 110, 200);
            cboCardTypeId = Field(tabGenel, new MrCombobox { DropDownStyle = ComboBoxStyle.DropDownList }, "cboCardTypeId", "Kart Tipi", 10, 135, 200);
            txtCardNumber = Field(tabGenel, new MrTextBox(), "txtCardNumber", "Kart No (Hex)", 10, 160, 200);
            txtCardNumber.TextChanged += txtCardNumber_TextChanged;
            mrTextBox2 = Field(tabGenel, new MrTextBox(), "mrTextBox2", "Kart No", 10, 185, 200);
            mrTextBox2.TextChanged += mrTextBox2_TextChanged;
            btnSmartCard = Button(tabGenel, "btnSmartCard", "Kart Oku", 320, 158, btnSmartCard_Click);
            chkActive = Field(tabGenel, new MrCheckBox { Text = "Aktif", ForeColor = Color.White }, "chkActive", "", 10, 210, 200);
            txtDescription = Field(tabGenel, new MrTextBox(), "txtDescription", "Açıklama", 10, 235, 300);
            pctPicture = Field(tabGenel, new MrPictureBox { SizeMode = PictureBoxSizeMode.StretchImage, BorderStyle = BorderStyle.FixedSingle }, "pctPicture", "", 440, 10, 100);
            pctPicture.Height = 100;
            btnAddPicture = Button(tabGenel, "btnAddPicture", "Resim Ekle", 440, 115, btnAddPicture_Click);
            btnRemovePicture = Button(tabGenel, "btnRemovePicture", "Resmi Kaldır", 525, 115, btnRemovePicture_Click);

            tabControlEx2 = Tabs("tabControlEx2");
            tabControlEx2.Dock = DockStyle.None;
            tabControlEx2.SetBounds(5, 265, 740, 300);
            tabControlEx2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabGenel.Controls.Add(tabControlEx2);
            tabKimlik = Tab(tabControlEx2, "tabKimlik", "Kimlik Bilgileri");
            txtTCIdentityId = Field(tabKimlik, new MrTextBox(), "txtTCIdentityId", "TC Kimlik No", 10, 10, 120);
            txtSeries = Field(tabKimlik, new MrTextBox(), "txtSeries", "Seri", 10, 35, 120);
            txtNumber = Field(tabKimlik, new MrTextBox(), "txtNumber", "No", 10, 60, 120);
            txtFatherName = Field(tabKimlik, new MrTextBox(), "txtFatherName", "Baba Adı", 10, 85, 120);
            txtModherName = Field(tabKimlik, new MrTextBox(), "txtModherName", "Ana Adı", 10, 110, 120);
            txtBirthplace = Field(tabKimlik, new MrTextBox(), "txtBirthplace", "Doğum Yeri", 10, 135, 120);
            dtBirthday = Field(tabKimlik, new MrDateTimePicker(), "dtBirthday", "Doğum Tarihi", 10, 160, 120);
            cboMaritalStatus = Field(tabKimlik, new MrCombobox(), "cboMaritalStatus", "Medeni Hali", 10, 185, 120);
            cboReligion = Field(tabKimlik, new MrCombobox(), "cboReligion", "Dini", 10, 210, 120);
            cboBloodGroup = Field(tabKimlik, new MrCombobox(), "cboBloodGroup", "Kan Grubu", 260, 10, 120);
            cboCountry = Field(tabKimlik, new MrCombobox(), "cboCountry", "İl", 260, 35, 120);
            cboCounty = Field(tabKimlik, new MrCombobox(), "cboCounty", "İlçe", 260, 60, 120);
            txtVillage = Field(tabKimlik, new MrTextBox(), "txtVillage", "Mahalle/Köy", 260, 85, 120);
            txtBindingNumber = Field(tabKimlik, new MrTextBox(), "txtBindingNumber", "Cilt No", 260, 110, 120);
            txtFamilyOrderNumber = Field(tabKimlik, new MrTextBox(), "txtFamilyOrderNumber", "Aile Sıra No", 260, 135, 120);
            txtOrderNumber = Field(tabKimlik, new MrTextBox(), "txtOrderNumber", "Sıra No", 260, 160, 120);
            txtGiveplace = Field(tabKimlik, new MrTextBox(), "txtGiveplace", "Verildiği Yer", 510, 10, 120);
            dtGiveDate = Field(tabKimlik, new MrDateTimePicker(), "dtGiveDate", "Veriliş Tarihi", 510, 35, 120);
            cboWhyGive = Field(tabKimlik, new MrCombobox(), "cboWhyGive", "Veriliş Nedeni", 510, 60, 120);
            txtRecordNumber = Field(tabKimlik, new MrTextBox(), "txtRecordNumber", "Kayıt No", 510, 85, 120);
            tabIletisim = Tab(tabControlEx2, "tabIletisim", "İletişim Bilgileri");
            txtPocketPhoneNumber = Field(tabIletisim, new MrTextBox(), "txtPocketPhoneNumber", "Cep Telefonu", 10, 10, 200);
            txtHomePhoneNumber = Field(tabIletisim, new MrTextBox(), "txtHomePhoneNumber", "Ev Telefonu", 10, 35, 200);
            txtFaxNumber = Field(tabIletisim, new MrTextBox(), "txtFaxNumber", "Faks", 10, 60, 200);
            txtEMail = Field(tabIletisim, new MrTextBox(), "txtEMail", "E-Posta", 10, 85, 200);
            cboCommCountry = Field(tabIletisim, new MrCombobox(), "cboCommCountry", "İl", 10, 110, 200);
            cbocommCounty = Field(tabIletisim, new MrCombobox(), "cbocommCounty", "İlçe", 10, 135, 200);
            txtAddress = Field(tabIletisim, new MrTextBox { Multiline = true }, "txtAddress", "Adres", 10, 160, 400);
            txtAddress.Height = 60;
            tabGorevler = Tab(tabControlEx2, "tabGorevler", "Görevler");
            dataGridView1 = Grid(tabGorevler, "dataGridView1", Column("TaskName", "Görev", true), new DataGridViewCheckBoxColumn { DataPropertyName = "Active", HeaderText = "Aktif" });
            dataGridView1.AllowUserToAddRows = false;

            // Door and meal permissions: the readers on the left, the person's permissions on the right.
            tabTELROZO = Tab(tabControlEx1, "tabTELROZO", "Geçiş Yetkileri");
            treeACDeviceList = Tree(tabTELROZO, "treeACDeviceList", 10, false);
            treeACDevicePermission = Tree(tabTELROZO, "treeACDevicePermission", 400, true);
            treeACDevicePermission.ShowNodeToolTips = true;
            btnAddPermission = Button(tabTELROZO, "btnAddPermission", ">>", 320, 100, btnAddPermission_Click);
            btnRemovePermission = Button(tabTELROZO, "btnRemovePermission", "<<", 320, 140, btnRemovePermission_Click);
            tabYKS = Tab(tabControlEx1, "tabYKS", "Yemek Yetkileri");
            treeRFDeviceList = Tree(tabYKS, "treeRFDeviceList", 10, false);
            treeRFDevicePermission = Tree(tabYKS, "treeRFDevicePermission", 400, true);
            btnAddYKSPermission = Button(tabYKS, "btnAddYKSPermission", ">>", 320, 100, btnAddYKSPermission_Click);
            btnRemoveYKSPermission = Button(tabYKS, "btnRemoveYKSPermission", "<<", 320, 140, btnRemoveYKSPermission_Click);

            // PDKS: leaves, advances, bonuses, work plan, working information and attendance.
            tabIzinler = Tab(tabControlEx1, "tabIzinler", "İzinler");
            dtStartDateEX = Field(tabIzinler, new MrDateTimePicker(), "dtStartDateEX", "Başlangıç", 10, 10, 120);
            dtEndDateEx = Field(tabIzinler, new MrDateTimePicker(), "dtEndDateEx", "Bitiş", 10, 35, 120);
            dtStartTimeEx = Field(tabIzinler, new MrDateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true }, "dtStartTimeEx", "Başlangıç Saati", 260, 10, 100);
            dtEndTimeEx = Field(tabIzinler, new MrDateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true }, "dtEndTimeEx", "Bitiş Saati", 260, 35, 100);
            cboLetTimeEx = Field(tabIzinler, new MrCombobox { DropDownStyle = ComboBoxStyle.DropDownList }, "cboLetTimeEx", "İzin Türü", 490, 10, 150);
            txtLetTimeDescriptioonEx = Field(tabIzinler, new MrTextBox(), "txtLetTimeDescriptioonEx", "Açıklama", 490, 35, 150);
            cboLetTime = Field(tabIzinler, new MrCombobox { DropDownStyle = ComboBoxStyle.DropDownList }, "cboLetTime", "İzin Türleri", 10, 60, 120);
            mrButton1 = Button(tabIzinler, "mrButton1", "Ekle", 490, 60, mrButton1_Click);
            linkLabel1 = new LinkLabel { Name = "linkLabel1", Text = "Tümünü Sil", Location = new Point(580, 64), AutoSize = true };
            linkLabel1.LinkClicked += linkLabel1_LinkClicked;
            tabIzinler.Controls.Add(linkLabel1);
            gridControlLetTimes = Grid(tabIzinler, "gridControlLetTimes", Column("StartDate", "Tarih"), Column("LetTimeId", "İzin Türü"), Column("StartTime", "Başlangıç"), Column("EndTime", "Bitiş"), Column("Description", "Açıklama"), DeleteColumn());
            gridControlLetTimes.Top = 95;
            tabAvans = Tab(tabControlEx1, "tabAvans", "Avanslar");
            gridControlAdvance = Grid(tabAvans, "gridControlAdvance", Column("AdvanceDate", "Tarih"), Column("Amount", "Tutar"), Column("Description", "Açıklama"), DeleteColumn());
            gridControlAdvance.CellContentClick += gridControlAdvance_CellContentClick;
            tabPrim = Tab(tabControlEx1, "tabPrim", "Primler");
            gridcontrolBonus = Grid(tabPrim, "gridcontrolBonus", Column("BonusDate", "Tarih"), Column("Amount", "Tutar"), Column("Description", "Açıklama"), DeleteColumn());
            gridcontrolBonus.CellContentClick += gridcontrolBonus_CellContentClick;
            gridcontrolBonus.CellFormatting += gridcontrolBonus_CellFormatting;
            tabCalismaPlani = Tab(tabControlEx1, "tabCalismaPlani", "Çalışma Planı");
            dtStartDate = Field(tabCalismaPlani, new MrDateTimePicker(), "dtStartDate", "Başlangıç", 10, 10, 120);
            dtEndDay = Field(tabCalismaPlani, new MrDateTimePicker(), "dtEndDay", "Bitiş", 10, 35, 120);
            cboJobRotations = Field(tabCalismaPlani, new MrCombobox(), "cboJobRotations", "Vardiya", 10, 60, 120);
            cboMonday = Field(tabCalismaPlani, new MrCombobox(), "cboMonday", "Pazartesi", 260, 10, 120);
            cboTuesday = Field(tabCalismaPlani, new MrCombobox(), "cboTuesday", "Salı", 260, 35, 120);
            cboWednesday = Field(tabCalismaPlani, new MrCombobox(), "cboWednesday", "Çarşamba", 260, 60, 120);
            cboThursday = Field(tabCalismaPlani, new MrCombobox(), "cboThursday", "Perşembe", 260, 85, 120);
            cboFriday = Field(tabCalismaPlani, new MrCombobox(), "cboFriday", "Cuma", 490, 10, 120);
            cboSaturday = Field(tabCalismaPlani, new MrCombobox(), "cboSaturday", "Cumartesi", 490, 35, 120);
            cboSunday = Field(tabCalismaPlani, new MrCombobox(), "cboSunday", "Pazar", 490, 60, 120);
            mrButton2 = Button(tabCalismaPlani, "mrButton2", "Uygula", 490, 85, mrButton2_Click);
            dateTimeColumn2 = Column("RotationDate", "Tarih");
            dataGridRotations = Grid(tabCalismaPlani, "dataGridRotations", dateTimeColumn2, Column("RotationId", "Vardiya"), Column("Description", "Açıklama"), DeleteColumn());
            dataGridRotations.Top = 120;
            dataGridRotations.CellContentClick += dataGridRotations_CellContentClick;
            tabPDKS = Tab(tabControlEx1, "tabPDKS", "PDKS");
            dtStartWorkingDate = Field(tabPDKS, new MrDateTimePicker(), "dtStartWorkingDate", "İşe Giriş", 10, 10, 120);
            dtEndWorkingDate = Field(tabPDKS, new MrDateTimePicker(), "dtEndWorkingDate", "İşten Çıkış", 10, 35, 120);
            txtMouthlyPrice = Field(tabPDKS, new MrTextBox(), "txtMouthlyPrice", "Aylık Ücret", 260, 10, 100);
            txtDailyPrice = Field(tabPDKS, new MrTextBox(), "txtDailyPrice", "Günlük Ücret", 260, 35, 100);
            txtHourPrice1 = Field(tabPDKS, new MrTextBox(), "txtHourPrice1", "Saat Ücreti 1", 490, 10, 100);
            txtHourPrice2 = Field(tabPDKS, new MrTextBox(), "txtHourPrice2", "Saat Ücreti 2", 490, 35, 100);
            txtHourPrice3 = Field(tabPDKS, new MrTextBox(), "txtHourPrice3", "Saat Ücreti 3", 490, 60, 100);
            gridControlTransactions = Grid(tabPDKS, "gridControlTransactions", Column("TransactionDate", "Tarih"), Column("InTransactionDate", "Giriş"), Column("OutTransactionDate", "Çıkış"), DeleteColumn());
            gridControlTransactions.Top = 95;
            gridControlTransactions.CellContentClick += gridControlTransactions_CellContentClick;
            gridControlTransactions.CellFormatting += gridControlTransactions_CellFormatting;

            Controls.Add(dxExplorerPanel1);
            Controls.Add(dxExplorerPanel2);
            Controls.Add(tabControlEx1);
            ResumeLayout(false);
        }

        static DXExplorerBar Bar(Control parent, string name, string text, int y, int height, params string[] keysAndTexts)
        {
            DXExplorerBar bar = new DXExplorerBar { Name = name, Text = text, Location = new Point(10, y), Size = new Size(178, height) };
            for (int i = 0; i < keysAndTexts.Length; i += 2)
                bar.Items.Add(new DXExplorerBarItem(keysAndTexts[i], keysAndTexts[i + 1], null, new Rectangle(15, 35 + i * 11, 148, 17), null, new Font("Verdana", 8F), new DXExplorerBarStyle(), null, true));
            parent.Controls.Add(bar);
            return bar;
        }

        static TabControlEx Tabs(string name)
        {
            // The first page added is the one shown, as in the other screens' designers.
            return new TabControlEx { Name = name, SelectedIndex = 0, Dock = DockStyle.Fill, TabHeight = 20, TabsLayout = TabsLayout.Top, Font = new Font("Tahoma", 8F), SelectedTabFont = new Font("Tahoma", 8F, FontStyle.Bold) };
        }

        static WindowsControls.TabControl.TabPage Tab(TabControlEx tabs, string name, string text)
        {
            // A page is parented only while it is shown; its own binding context lets the lists on
            // it fill before that.
            WindowsControls.TabControl.TabPage page = new WindowsControls.TabControl.TabPage { Name = name, Text = text, Dock = DockStyle.Fill, CloseButton = false, BindingContext = new BindingContext() };
            tabs.Tabs.Add(page);
            return page;
        }

        /// <summary>
        /// Adds the control with its label on the left, or above it (in the parent's colour) when
        /// the column is narrow.
        /// </summary>
        static T Field<T>(Control parent, T control, string name, string label, int x, int y, int width, bool labelAbove = false) where T : Control
        {
            if (label != "")
                parent.Controls.Add(new MrLabel { Text = label, Location = new Point(x, labelAbove ? y - 16 : y + 3), AutoSize = true, ForeColor = labelAbove ? parent.ForeColor : Color.White, BackColor = Color.Transparent });
            control.Name = name;
            control.SetBounds(labelAbove ? x : x + 100, y, width, control.Height);
            parent.Controls.Add(control);
            return control;
        }

        static MrButton Button(Control parent, string name, string text, int x, int y, EventHandler click)
        {
            MrButton button = new MrButton { Name = name, Text = text, Location = new Point(x, y), Size = new Size(80, 24) };
            button.Click += click;
            parent.Controls.Add(button);
            return button;
        }

        static EMTreeViewBound Tree(Control parent, string name, int x, bool ownerDraw)
        {
            EMTreeViewBound tree = new EMTreeViewBound { Name = name, ValueMember = "DeviceId", ParentValueMember = "ParentDeviceId", DisplayMember = "DisplayName", HideSelection = false };
            if (ownerDraw)
                tree.DrawMode = TreeViewDrawMode.OwnerDrawText;
            tree.SetBounds(x, 10, 300, 500);
            tree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            parent.Controls.Add(tree);
            return tree;
        }

        static MrDataGridView Grid(Control parent, string name, params DataGridViewColumn[] columns)
        {
            MrDataGridView grid = new MrDataGridView { Name = name, AutoGenerateColumns = false, RowHeadersVisible = false };
            grid.Columns.AddRange(columns);
            grid.SetBounds(10, 10, 720, 420);
            grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            parent.Controls.Add(grid);
            return grid;
        }

        static DataGridViewTextBoxColumn Column(string property, string header, bool readOnly = false)
        {
            return new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header, ReadOnly = readOnly, Width = 130 };
        }

        static DataGridViewButtonColumn DeleteColumn()
        {
            return new DataGridViewButtonColumn { HeaderText = "", Text = "Sil", UseColumnTextForButtonValue = true, Width = 40 };
        }
    }
}
