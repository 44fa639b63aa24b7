namespace CymeRex.Plugins.ReportManagement
{
    /// <summary>
    /// Output format chosen for a report export.
    /// </summary>
    public enum ReportType
    {
        Excel,
        PDF
    }
}
