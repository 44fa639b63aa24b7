// STAND-IN for Microsoft.Reporting.WinForms (the report viewer), which no registry reachable here serves.
// No .rdlc layout is read: the viewer shows the rows of its first data source in a grid, and
// LocalReport.Render gives those rows in the plainest form of the asked format
// ("Excel": tab-separated text, "PDF": a text-only PDF). Only the members the project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode { Normal, PrintLayout }

    public enum ZoomMode { FullPage = 0, PageWidth = 1, Percent = 2 }

    public class ReportDataSource
    {
        public ReportDataSource() { }
        public ReportDataSource(string name) { Name = name; }
        public ReportDataSource(string name, object value) { Name = name; Value = value; }

        public string Name { get; set; }
        /// <summary>A DataTable, DataView or any list of rows.</summary>
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
        public ReportDataSource this[string name]
        {
            get { return this.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }
    }

    public class ReportParameter
    {
        public ReportParameter() { }
        public ReportParameter(string name) { Name = name; }
        public ReportParameter(string name, string value) { Name = name; Values.Add(value); }

        public string Name { get; set; }
        public List<string> Values { get; } = new List<string>();
    }

    public class ReportParameterInfo
    {
        internal ReportParameterInfo(ReportParameter parameter)
        {
            Name = parameter.Name;
            Values = parameter.Values.AsReadOnly();
        }

        public string Name { get; }
        public IList<string> Values { get; }
    }

    public class ReportParameterInfoCollection : ReadOnlyCollection<ReportParameterInfo>
    {
        internal ReportParameterInfoCollection(IList<ReportParameterInfo> list) : base(list) { }
    }

    public abstract class Report
    {
        public abstract ReportParameterInfoCollection GetParameters();
        public abstract void SetParameters(IEnumerable<ReportParameter> parameters);
        public abstract byte[] Render(string format);
    }

    public class LocalReport : Report
    {
        readonly List<ReportParameter> parameters = new List<ReportParameter>();

        /// <summary>
        /// Stored only: no layout is loaded from it, so the columns, grouping and formatting that a
        /// real report defines never apply.
        /// </summary>
        public string ReportEmbeddedResource { get; set; }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        /// <summary>Without a report layout, the parameters are the ones set so far.</summary>
        public override ReportParameterInfoCollection GetParameters()
        {
            return new ReportParameterInfoCollection(parameters.Select(p => new ReportParameterInfo(p)).ToList());
        }

        public void SetParameters(ReportParameter parameter) { SetParameters(new[] { parameter }); }

        public override void SetParameters(IEnumerable<ReportParameter> values)
        {
            foreach (ReportParameter p in values)
            {
                // Any name is accepted, with no check against a report definition as the real
                // LocalReport makes. A later parameter replaces an earlier one only when the names
                // match with exact case.
                parameters.RemoveAll(x => x.Name == p.Name);
                parameters.Add(p);
            }
        }

        /// <summary>The first data source as a table (null when there is none).</summary>
        internal DataTable Table()
        {
            // Only the first data source is read, and its Name is ignored, whereas the real report
            // binds each source to the dataset of that name.
            object value = DataSources.Count > 0 ? DataSources[0].Value : null;
            if (value is DataTable table) return table;
            if (value is DataView view) return view.ToTable();
            if (value is IEnumerable rows)
            {
                table = new DataTable();
                foreach (object row in rows)
                {
                    PropertyDescriptorCollection props = TypeDescriptor.GetProperties(row);
                    if (table.Columns.Count == 0)
                        foreach (PropertyDescriptor p in props) table.Columns.Add(p.Name);
                    table.Rows.Add(props.Cast<PropertyDescriptor>().Select(p => p.GetValue(row)).ToArray());
                }
                return table;
            }
            return null;
        }

        /// <summary>Title, parameters, then the column names and one line per row.</summary>
        internal List<string[]> Lines()
        {
            var lines = new List<string[]>();
            foreach (ReportParameter p in parameters)
                lines.Add(new[] { p.Name, string.Join(", ", p.Values) });
            DataTable table = Table();
            if (table != null)
            {
                lines.Add(table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray());
                foreach (DataRow row in table.Rows)
                    if (row.RowState != DataRowState.Deleted)
                        lines.Add(row.ItemArray.Select(v => Convert.ToString(v)).ToArray());
            }
            return lines;
        }

        public override byte[] Render(string format)
        {
            List<string[]> lines = Lines();
            switch ((format ?? "").ToUpperInvariant())
            {
                case "EXCEL":
                    string text = string.Join("\r\n", lines.Select(l => string.Join("\t", l.Select(v => v.Replace('\t', ' ').Replace("\r", " ").Replace("\n", " ")))));
                    // The Excel output is UTF-8 text led by a byte order mark, not a workbook
                    // file.
                    return Encoding.UTF8.GetPreamble().Concat(Encoding.UTF8.GetBytes(text)).ToArray();
                case "PDF":
                    return Pdf(lines.Select(l => string.Join("  ", l)).ToList());
                default:
                    throw new NotSupportedException("Report format " + format + " is not supported.");
            }
        }

        /// <summary>A text-only PDF: Helvetica 9pt, 60 lines on each A4 page, uncompressed. The text is
        /// written in code page 1254 (Turkish), which the font's encoding names: WinAnsi with the six
        /// codes where 1254 differs from it.</summary>
        static byte[] Pdf(List<string> lines)
        {
            Encoding latin = Encoding.GetEncoding(1254, EncoderFallback.ReplacementFallback, DecoderFallback.ReplacementFallback);
            var pages = new List<List<string>>();
            for (int i = 0; i < Math.Max(1, lines.Count); i += 60)
                pages.Add(lines.Skip(i).Take(60).ToList());

            var objects = new List<string>();
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add("<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + pages.Count + " >>");
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding << /Type /Encoding /BaseEncoding /WinAnsiEncoding "
                + "/Differences [208 /Gbreve 221 /Idotaccent /Scedilla 240 /gbreve 253 /dotlessi /scedilla] >> >>");
            for (int i = 0; i < pages.Count; i++)
            {
                var content = new StringBuilder("BT /F1 9 Tf 11 TL 36 806 Td\n");
                foreach (string line in pages[i])
                    content.Append("(" + line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\r", " ").Replace("\n", " ") + ") Tj T*\n");
                content.Append("ET");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * i) + " 0 R >>");
                objects.Add("<< /Length " + latin.GetByteCount(content.ToString()) + " >>\nstream\n" + content + "\nendstream");
            }

            var pdf = new MemoryStream();
            var offsets = new List<long>();
            Action<string> write = s => { byte[] b = latin.GetBytes(s); pdf.Write(b, 0, b.Length); };
            write("%PDF-1.4\n");
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Position);
                write((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            long xref = pdf.Position;
            write("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long offset in offsets) write(offset.ToString("D10") + " 00000 n \n");
            write("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return pdf.ToArray();
        }
    }

    public class RenderingCompleteEventArgs : EventArgs
    {
        public RenderingCompleteEventArgs(Exception exception) { Exception = exception; }
        public Exception Exception { get; }
    }

    public delegate void RenderingCompleteEventHandler(object sender, RenderingCompleteEventArgs e);

    /// <summary>The label shown while a report is being prepared.</summary>
    public class WaitMessage : Label
    {
        public WaitMessage()
        {
            Text = "...";
            TextAlign = ContentAlignment.MiddleCenter;
            Dock = DockStyle.Fill;
            Visible = false;
        }
    }

    public class ReportViewer : UserControl
    {
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
        readonly WaitMessage wait = new WaitMessage();

        public ReportViewer()
        {
            Controls.Add(wait);
            Controls.Add(grid);
        }

        public event RenderingCompleteEventHandler RenderingComplete;

        public LocalReport LocalReport { get; private set; } = new LocalReport();
        public DisplayMode DisplayMode { get; private set; }
        public ZoomMode ZoomMode { get; set; }
        public int ZoomPercent { get; set; } = 100;

        /// <summary>
        /// This only stores the mode: the grid looks the same in both modes, and ZoomMode and
        /// ZoomPercent are likewise never applied.
        /// </summary>
        public void SetDisplayMode(DisplayMode mode) { DisplayMode = mode; }

        /// <summary>Shows the rows of the first data source, then raises RenderingComplete.</summary>
        public void RefreshReport()
        {
            // This runs synchronously: the grid is filled and RenderingComplete is raised before
            // the method returns, where the real viewer renders in the background. A failure is
            // passed in the event arguments, not thrown.
            Exception error = null;
            try
            {
                grid.DataSource = LocalReport.Table();
            }
            catch (Exception ex)
            {
                error = ex;
            }
            wait.Visible = false;
            RenderingComplete?.Invoke(this, new RenderingCompleteEventArgs(error));
        }

        /// <summary>
        /// The timeout is ignored and nothing is cancelled, since RefreshReport has always finished
        /// by the time it returns.
        /// </summary>
        public void CancelRendering(int millisecondsTimeout) { wait.Visible = false; }

        /// <summary>Forgets the report and its data.</summary>
        public void Reset()
        {
            LocalReport = new LocalReport();
            grid.DataSource = null;
        }

        /// <summary>Prints the lines of the report as text on the printer chosen.</summary>
        public DialogResult PrintDialog()
        {
            var document = new PrintDocument();
            var dialog = new PrintDialog { Document = document, UseEXDialog = true };
            DialogResult result = dialog.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                List<string> lines = LocalReport.Lines().Select(l => string.Join("  ", l)).ToList();
                int next = 0;
                document.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    for (; next < lines.Count && y + Font.Height <= e.MarginBounds.Bottom; next++, y += Font.Height)
                        e.Graphics.DrawString(lines[next], Font, Brushes.Black, e.MarginBounds.Left, y);
                    e.HasMorePages = next < lines.Count;
                };
                document.Print();
            }
            return result;
        }
    }
}
