/*
 * Binds a two-row table to a report viewer, writes it with Global.SaveReport in each format, and
 * checks that both rows appear in the written file.
 */
using System.Data;
using System.IO;
using System.Text;
using CymeRex.Plugins.ReportManagement;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace Telrozo.Tests
{
    /// <summary>
    /// A report screen's Excel and PDF export, as its explorer bar calls it.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// Each case gives the export format and the extension the file is written under.
        /// </summary>
        [Theory]
        [InlineData(ReportType.Excel, ".xls")]
        [InlineData(ReportType.PDF, ".pdf")]
        public void SaveReportWritesTheRowsOfTheReportDataSource(ReportType type, string extension)
        {
            DataTable table = new DataTable("SP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION");
            table.Columns.Add("CustomerCode");
            table.Columns.Add("NameLastName");
            table.Rows.Add("1001", "Alice Smith");
            table.Rows.Add("1002", "Bob (Night) Jones");

            ReportViewer viewer = new ReportViewer();
            viewer.LocalReport.DataSources.Add(new ReportDataSource("dsAccessTransactions"));
            viewer.LocalReport.DataSources[0].Value = table;

            // A new GUID in the file name keeps runs apart, and the finally block deletes the file
            // even when an assertion fails.
            string file = Path.Combine(Path.GetTempPath(), "telrozo-report-" + System.Guid.NewGuid() + extension);
            try
            {
                Global.SaveReport(viewer.LocalReport, file, type);
                // Code page 1252 is single-byte, so every byte of the binary PDF becomes one
                // character and its text can be searched as a string.
                string text = File.ReadAllText(file, Encoding.GetEncoding(1252));

                if (type == ReportType.PDF)
                {
                    Assert.StartsWith("%PDF-", text);
                    // PDF text is drawn by the Tj operator on a string in parentheses. Each row's
                    // two cells are joined by two spaces, and parentheses inside a name must
                    // appear escaped with backslashes.
                    Assert.Contains("(1001  Alice Smith) Tj", text);
                    Assert.Contains("(1002  Bob \\(Night\\) Jones) Tj", text);
                }
                else
                {
                    // The Excel output is checked as tab-separated text: the column names first,
                    // then one CRLF-ended line per row, with the parentheses left as typed.
                    Assert.Contains("CustomerCode\tNameLastName\r\n1001\tAlice Smith\r\n1002\tBob (Night) Jones", text);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
