using CymeRex.Plugins.SystemManagement.Reports;

namespace CymeRex.Plugins.SystemManagement.SystemUsers
{
    /// <summary>
    /// The printable list of system users.
    /// </summary>
    public class RptSystemUserList : ReportList
    {
        public RptSystemUserList()
        {
            HeaderText = "Sistem Kullanıcıları";
        }
    }
}
