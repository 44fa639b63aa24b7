namespace CymeRex.Plugins.SystemManagement.Reports
{
    /// <summary>
    /// The printable list of module groups.
    /// </summary>
    public class RptModuleGroupList : ReportList
    {
        public RptModuleGroupList()
        {
            HeaderText = "Modül Grupları";
        }
    }
}
