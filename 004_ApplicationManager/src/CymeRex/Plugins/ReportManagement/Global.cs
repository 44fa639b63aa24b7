using System.IO;
using Microsoft.Reporting.WinForms;

namespace CymeRex.Plugins.ReportManagement
{
    /// <summary>
    /// Helpers shared by the report screens.
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// Renders the report in the chosen format and writes it to the file, replacing any file
        /// already there.
        /// </summary>
        public static void SaveReport(LocalReport report, string fileName, ReportType type)
        {
            byte[] bytes = report.Render(type == ReportType.Excel ? "Excel" : "PDF");
            File.WriteAllBytes(fileName, bytes);
        }
    }
}
