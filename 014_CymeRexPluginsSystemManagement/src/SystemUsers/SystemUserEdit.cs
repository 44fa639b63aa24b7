/*
 * Edits one user row (Data) and the user's role memberships through a web service proxy. On load
 * the text boxes are filled from the row, then every role is fetched and flagged by the user's
 * memberships, then the flagged table is bound to the grid; FinishLoadRecord needs _dsRoles from
 * LoadRecord. On save the boxes are written back into the row, the user is added or updated, only
 * the role rows toggled since loading are sent, and the row is accepted and the control disposed.
 * A Detached row marks a new user throughout.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ApplicationManager.Controls;
using ApplicationManager.Controls.UIControl;
using GarriLio.DXUI;

namespace CymeRex.Plugins.SystemManagement.SystemUsers
{
    /// <summary>
    /// Bir sistem kullanıcısını ve rollerini tanımlar: adı, soyadı, kullanıcı adı, şifresi,
    /// e-postası ve rolleri.
    /// </summary>
    [ApplicationManager.Attribute.Plugin("D0B00BCB-FAC7-470f-B9EF-EAF1E3D57B40",
    "Sistem Kullancılarını Tanımlar ve Görüntüler.", "Sistem Kullanıcıları", false, 0)]
    public class SystemUserEdit : DXContainerControl
    {
        /// <summary>
        /// The constructor points this proxy at Settings.URL plus the proxy's class name and
        /// ".asmx".
        /// </summary>
        private srvcSystemManagement.SystemManagement _srvSystemManager = new srvcSystemManagement.SystemManagement();

        /// <summary>
        /// Every role, with Selected (the user has it, active) and Assigned (a user-role row
        /// exists, so a change updates it instead of adding one).
        /// </summary>
        private DataSet _dsRoles;

        private DXExplorerPanel dxExplorerPanel1;
        private DXExplorerBar dxExplorerBar1;
        private MrPanel mrPanel1;
        private MrTextBox txtName;
        private MrTextBox txtLastName;
        private MrTextBox txtUserName;
        private MrTextBox txtPassword;
        private MrTextBox txtEmail;
        private MrCheckBox chkActive;
        private MrDataGridView dataGridView1;

        public SystemUserEdit()
        {
            InitializeComponent();
            // Any failure here is swallowed, leaving the proxy on its default address.
            try
            {
                // A base address ending in a slash gives that address followed by
                // "SystemManagement.asmx".
                _srvSystemManager.Url = Settings.URL + _srvSystemManager.GetType().Name + ".asmx";
                // The grid shows only the three columns declared in InitializeComponent, bound by
                // DataPropertyName.
                dataGridView1.AutoGenerateColumns = false;
            }
            catch
            {
            }
        }

        public override void StartLoadRecord()
        {
            DataRow _drRow = Data;
            txtName.Text = _drRow["Name"].ToString();
            txtLastName.Text = _drRow["LastName"].ToString();
            txtUserName.Text = _drRow["UserName"].ToString();
            txtPassword.Text = _drRow["Password"].ToString();
            txtEmail.Text = _drRow["Email"].ToString();
            // A DBNull Active counts as active, so a new row starts with the box ticked.
            chkActive.Checked = _drRow["Active"] == DBNull.Value || Convert.ToBoolean(_drRow["Active"]);
            base.StartLoadRecord();
        }

        public override void LoadRecord()
        {
            try
            {
                // Every role is fetched with all filter arguments null; the two flag columns exist
                // only in this local table.
                DataSet roles = _srvSystemManager.GetRoles(null, null, null, null, null);
                DataTable table = roles.Tables[0];
                table.Columns.Add("Selected", typeof(bool));
                table.Columns.Add("Assigned", typeof(bool));
                foreach (DataRow role in table.Rows)
                    role["Selected"] = role["Assigned"] = false;
                // With a DBNull UserId no memberships are fetched and every role stays unassigned.
                if (Data["UserId"] != DBNull.Value)
                {
                    foreach (DataRow userRole in _srvSystemManager.GetUserRoles(Data["UserId"].ToString(), null).Tables[0].Rows)
                    {
                        // A membership with RoleId R flags the role row whose RoleId is 'R';
                        // Selected copies the membership's Active, so an inactive membership shows
                        // unticked but stays Assigned.
                        foreach (DataRow role in table.Select("RoleId='" + userRole["RoleId"] + "'"))
                        {
                            role["Assigned"] = true;
                            role["Selected"] = Convert.ToBoolean(userRole["Active"]);
                        }
                    }
                }
                // Makes the flags the baseline, so GetChanges in UpdateRecord returns only rows
                // the user toggled.
                roles.AcceptChanges();
                _dsRoles = roles;
            }
            catch (Exception e)
            {
                ErrorMessage(e.Message);
                // On failure the error is shown and the thread aborted, so _dsRoles is not set and
                // the rest of the load does not run on this thread.
                Thread.CurrentThread.Abort();
            }
        }

        protected override void FinishLoadRecord()
        {
            dataGridView1.DataSource = _dsRoles.Tables[0];
            // A Detached row has not been added to any table yet, which is how a new user is
            // recognized.
            if (Data.RowState == DataRowState.Detached)
                DescriptionText = GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1002", Security.Language);
            else
                DescriptionText = Data["UserName"].ToString();
            RefreshState();
        }

        /// <summary>
        /// A user is only saved here; the list adds, opens and deletes.
        /// </summary>
        public override void RefreshState()
        {
            Toolbarsettings.DisableAllButton();
            Toolbarsettings.SaveButton = true;
            Toolbarsettings.SetToolBarSetting();
        }

        public override void StartUpdateRecord()
        {
            try
            {
                DataRow _drRow = Data;
                // A blank or all-space user name stops the save before the row is touched; the
                // catch below shows the message.
                if (txtUserName.Text.Trim() == "")
                    throw new Exception("Kullanıcı Adı Boş Girilemez!");

                _drRow["Name"] = txtName.Text;
                _drRow["LastName"] = txtLastName.Text;
                // Kept in step with the two name fields: names "A" and "B" give "A B", and an
                // empty first name leaves a leading space.
                _drRow["NameLastName"] = txtName.Text + " " + txtLastName.Text;
                _drRow["UserName"] = txtUserName.Text;
                _drRow["Password"] = txtPassword.Text;
                _drRow["Email"] = txtEmail.Text;
                _drRow["Active"] = chkActive.Checked;
                // A role box still being edited is written into its row before the changes are read.
                dataGridView1.EndEdit();
                // Commits the pending grid row into the DataTable, so the toggle is seen by
                // GetChanges.
                BindingContext[_dsRoles.Tables[0]].EndCurrentEdit();
                // A thrown validation error skips this call, so nothing reaches the service.
                base.StartUpdateRecord();
            }
            catch (Exception e)
            {
                ErrorMessage(e.Message);
            }
        }

        public override void UpdateRecord()
        {
            DataRow _drRow = Data;
            try
            {
                // A new user is added first so the returned id lands in UserId, which every role
                // call below uses.
                if (_drRow.RowState == DataRowState.Detached)
                {
                    _drRow["UserId"] = _srvSystemManager.AddNewUser("32dad90e-081a-42e4-9797-f54ace25d441", "66b9fff0-fb1a-43df-93ed-12dd0616aac9", "d2e986b2-7573-41d7-be7d-df69804ceb78", _drRow["UserName"].ToString(), _drRow["Password"].ToString(), _drRow["Name"].ToString(), _drRow["LastName"].ToString(), _drRow["Picture"], _drRow["Email"].ToString(), Security.UserId, Convert.ToBoolean(_drRow["Active"]));
                }
                else if (_drRow.RowState == DataRowState.Modified)
                {
                    // Only a Modified row is sent; an Unchanged row skips the user call and goes
                    // straight to the roles.
                    _srvSystemManager.UpdateUser(_drRow["UserId"].ToString(), "32dad90e-081a-42e4-9797-f54ace25d441", "66b9fff0-fb1a-43df-93ed-12dd0616aac9", "d2e986b2-7573-41d7-be7d-df69804ceb78", _drRow["UserName"].ToString(), _drRow["Password"].ToString(), _drRow["Name"].ToString(), _drRow["LastName"].ToString(), _drRow["Picture"], _drRow["Email"].ToString(), Security.UserId, Convert.ToBoolean(_drRow["Active"]));
                }

                // Null when no role was toggled since LoadRecord accepted its changes, so nothing
                // more is sent.
                DataTable changes = _dsRoles.Tables[0].GetChanges();
                if (changes == null)
                    return;
                foreach (DataRow role in changes.Rows)
                {
                    // An assigned role is updated with its new Selected value, which can switch a
                    // membership off; an unassigned role is added only when ticked, so ticking and
                    // then unticking it sends nothing.
                    if ((bool)role["Assigned"])
                        _srvSystemManager.UpdateUserRoles(_drRow["UserId"].ToString(), role["RoleId"].ToString(), "32dad90e-081a-42e4-9797-f54ace25d441", "66b9fff0-fb1a-43df-93ed-12dd0616aac9", "d2e986b2-7573-41d7-be7d-df69804ceb78", Security.UserId, (bool)role["Selected"]);
                    else if ((bool)role["Selected"])
                        _srvSystemManager.AddNewUserRole(_drRow["UserId"].ToString(), role["RoleId"].ToString(), "32dad90e-081a-42e4-9797-f54ace25d441", "66b9fff0-fb1a-43df-93ed-12dd0616aac9", "d2e986b2-7573-41d7-be7d-df69804ceb78", Security.UserId, true);
                }
            }
            catch (Exception e)
            {
                ErrorMessage(e.Message);
                // A failure is shown and the thread aborted, stopping the rest of the save on this
                // thread.
                Thread.CurrentThread.Abort();
            }
        }

        protected override void FinishUpdateRecord()
        {
            DataRow _drRow = Data;
            // Still Detached here means a new user; it joins its table only after the service call
            // succeeded.
            if (_drRow.RowState == DataRowState.Detached)
            {
                _drRow.Table.Rows.Add(_drRow);
                MessageBox.Show(GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1000", Security.Language), GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1001", Security.Language), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show(GetControlText(Language, "GeneralMessage", "UpdateRecordMessage", "1000", Security.Language), GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1001", Security.Language), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Accepting row and table marks the saved values as unchanged for the next edit.
            _drRow.AcceptChanges();
            _drRow.Table.AcceptChanges();
            SetActiveRecord(_drRow);
            // The saved row is handed on as the active record before the control disposes itself
            // after every successful save.
            Dispose();
        }

        /// <summary>
        /// A click saves only while the Save button is enabled, which RefreshState sets.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            //save
            if (_item.Key == "1000" && Toolbarsettings.SaveButton)
                StartUpdateRecord();
        }

        /// <summary>
        /// Adds a right-aligned label at x 3, one pixel lower than its box at x 118, onto mrPanel1;
        /// callers step top by 27 (20, 47, 74, 101, 128).
        /// </summary>
        private MrTextBox AddField(string name, string label, int top)
        {
            MrTextBox text = new MrTextBox();
            text.Name = name;
            text.Location = new Point(118, top);
            text.Size = new Size(300, 21);
            mrPanel1.Controls.Add(new MrLabel { Text = label, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleRight, Location = new Point(3, top + 1), Size = new Size(109, 18) });
            mrPanel1.Controls.Add(text);
            return text;
        }

        /// <summary>
        /// mrPanel1 is created before the AddField calls, since AddField adds its controls to that
        /// panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.dxExplorerPanel1 = new DXExplorerPanel();
            this.dxExplorerBar1 = new DXExplorerBar();
            this.mrPanel1 = new MrPanel();
            this.chkActive = new MrCheckBox();
            this.dataGridView1 = new MrDataGridView();
            this.SuspendLayout();
            this.dxExplorerPanel1.Controls.Add(this.dxExplorerBar1);
            this.dxExplorerPanel1.Name = "dxExplorerPanel1";
            this.dxExplorerPanel1.Size = new Size(198, 244);
            this.dxExplorerBar1.Items.Add(new DXExplorerBarItem { Key = "1000", Text = "Kaydet" });
            this.dxExplorerBar1.Location = new Point(10, 20);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.Size = new Size(178, 80);
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            this.mrPanel1.Font = new Font("Verdana", 8.25F);
            this.mrPanel1.Name = "mrPanel1";
            this.txtName = AddField("txtName", "Adı", 20);
            this.txtLastName = AddField("txtLastName", "Soyadı", 47);
            this.txtUserName = AddField("txtUserName", "Kullanıcı Adı", 74);
            this.txtPassword = AddField("txtPassword", "Şifre", 101);
            this.txtPassword.PasswordChar = '*';
            this.txtEmail = AddField("txtEmail", "Email", 128);
            this.chkActive.ForeColor = Color.White;
            this.chkActive.Location = new Point(118, 155);
            this.chkActive.Name = "chkActive";
            this.chkActive.Text = "Aktif";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                new DataGridViewCheckBoxColumn { Name = "Selected", DataPropertyName = "Selected", HeaderText = "Seç", Width = 50, AutoSizeMode = DataGridViewAutoSizeColumnMode.None },
                new DataGridViewTextBoxColumn { Name = "RoleName", DataPropertyName = "RoleName", HeaderText = "Kullanıcı Rolü", ReadOnly = true },
                new DataGridViewTextBoxColumn { Name = "Description", DataPropertyName = "Description", HeaderText = "Açıklama", ReadOnly = true }});
            this.dataGridView1.Location = new Point(118, 185);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new Size(600, 300);
            this.mrPanel1.Controls.Add(this.chkActive);
            this.mrPanel1.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.dxExplorerPanel1);
            this.Controls.Add(this.mrPanel1);
            this.CaptionImage = global::CymeRex.Plugins.SystemManagement.Properties.Resources.User_Card;
            this.Font = new Font("Verdana", 15.75F, FontStyle.Bold);
            this.HeaderText = "Sistem Kullanıcıları";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "SystemUserEdit";
            this.Panel = this.mrPanel1;
            this.Size = new Size(1177, 601);
            this.ResumeLayout(false);
        }
    }
}
