/*
 * Runs the sign-in dialog. The constructor fills the company and working-year lists from the
 * system service. The OK handler checks the user name and password, then copies the user, the
 * chosen database, the working year and the module tables into GeneralMembers and the main form's
 * Security. It then has the main form set itself up and closes with OK. A failed check leaves the
 * dialog open for another try.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ApplicationManager;
using srvcSystemManagement;

namespace CymeRex
{
    /// <summary>
    /// Signs the user in: checks the user name and password, takes the company database and the
    /// working year chosen, reads the user's modules and makes the main window ready.
    /// </summary>
    public partial class Login : Form
    {
        private MainForm m_mainForm;
        private SystemManagement m_systemManagement = new SystemManagement();

        public Login(MainForm _mainForm)
        {
            InitializeComponent();
            m_mainForm = _mainForm;

            cboDatabase.DisplayMember = "CompanyName";
            cboDatabase.ValueMember = "DatabaseName";
            // With these members, SelectedValue of this list is the row's DatabaseName, which is
            // read at sign-in.
            cboDatabase.DataSource = m_systemManagement.GET_SYSTEM_DATABASE().Tables[0];

            cboWorkingYear.DisplayMember = "Description";
            cboWorkingYear.ValueMember = "WorkingYearId";
            cboWorkingYear.DataSource = m_systemManagement.GetWorkingYears().Tables[0];
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DataTable user = m_systemManagement.CheckUser(txtUserName.Text, txtPassword.Text).Tables[0];
            // No row back means the name and password did not match.
            if (user.Rows.Count == 0)
            {
                MessageBox.Show(this, "Kullanıcı adı veya şifre hatalı!", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            m_mainForm.Security.UserId = GeneralMembers._UserId = user.Rows[0]["UserId"].ToString();
            GeneralMembers._UserName = user.Rows[0]["UserName"].ToString();
            m_mainForm.Security.DataBaseName = GeneralMembers._DataBase = cboDatabase.SelectedValue.ToString();

            // The whole selected row is read because the working year needs three of its columns,
            // not only the value member.
            DataRowView year = (DataRowView)cboWorkingYear.SelectedItem;
            GeneralMembers._WorkingYear = new WorkingYear();
            GeneralMembers._WorkingYear.WorkingYearId = year["WorkingYearId"].ToString();
            GeneralMembers._WorkingYear.Description = year["Description"].ToString();
            GeneralMembers._WorkingYear.Active = year["Active"].ToString();

            // The module set comes back as three tables in this order: program groups, module
            // groups, modules.
            DataSet modules = m_systemManagement.GetModuleGroupsAndModules(m_mainForm.Security.UserId);
            GeneralMembers.ProgramGroups = modules.Tables[0];
            GeneralMembers.ModuleGroups = modules.Tables[1];
            GeneralMembers.Modules = modules.Tables[2];

            // These run only after GeneralMembers is filled, so they see the signed-in user,
            // database, year and modules.
            m_mainForm.InitializeSetting();
            m_mainForm.BuildModuleTree();
            m_mainForm.InitializeSocket();

            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
