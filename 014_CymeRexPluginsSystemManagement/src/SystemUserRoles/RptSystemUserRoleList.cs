using CymeRex.Plugins.SystemManagement.Reports;

namespace CymeRex.Plugins.SystemManagement.SystemUserRoles
{
    /// <summary>
    /// The printable list of user roles.
    /// </summary>
    public class RptSystemUserRoleList : ReportList
    {
        public RptSystemUserRoleList()
        {
            HeaderText = "Kullanıcı Rolleri";
        }
    }
}
