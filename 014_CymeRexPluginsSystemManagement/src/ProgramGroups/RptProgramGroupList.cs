using CymeRex.Plugins.SystemManagement.Reports;

namespace CymeRex.Plugins.SystemManagement.ProgramGroups
{
    /// <summary>
    /// The printable list of program groups.
    /// </summary>
    public class RptProgramGroupList : ReportList
    {
        public RptProgramGroupList()
        {
            HeaderText = "Program Grupları";
        }
    }
}
