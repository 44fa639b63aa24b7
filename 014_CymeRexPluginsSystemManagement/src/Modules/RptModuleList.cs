using CymeRex.Plugins.SystemManagement.Reports;

namespace CymeRex.Plugins.SystemManagement.Modules
{
    /// <summary>
    /// The printable list of modules.
    /// </summary>
    public class RptModuleList : ReportList
    {
        public RptModuleList()
        {
            HeaderText = "Modüller";
        }
    }
}
