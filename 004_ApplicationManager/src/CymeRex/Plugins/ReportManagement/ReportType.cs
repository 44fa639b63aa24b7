namespace CymeRex.Plugins.ReportManagement
{
    /// <summary>
    /// Output format chosen for a report export.
    /// </summary>
    public enum ReportType
    {
        Excel,
        PDF,

        // The other names the report screens use for the same two formats.
        EXCEL = Excel, XLS = Excel, excel = Excel, ExcelFile = Excel, ReportExcel = Excel,
        Pdf = PDF, pdf = PDF, PdfFile = PDF, ReportPdf = PDF
    }
}
