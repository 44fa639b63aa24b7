/*
 * Shows a DataManager's list in a local report and lets the user export or print it. Loading
 * starts as soon as initialization finishes, and when it ends the report's only data source is
 * replaced and the viewer re-renders. Explorer bar items are told apart by the Key strings set in
 * InitializeComponent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ApplicationManager.Controls;
using ApplicationManager.Controls.UIControl;
using CymeRex.Plugins.ReportManagement;
using GarriLio.DXUI;
using Microsoft.Reporting.WinForms;

namespace CymeRex.Plugins.SystemManagement.Reports
{
    /// <summary>
    /// The printable form of a list screen: shows the rows of the DataManager it is handed in the
    /// report viewer; its explorer bar saves them as Excel or PDF, or prints them.
    /// </summary>
    public class ReportList : DXContainerControl
    {
        private DXExplorerPanel dxExplorerPanel1;
        private DXExplorerBar dxExplorerBar1;
        private MrPanel panel1;
        private ReportViewer rptView;

        public ReportList()
        {
            InitializeComponent();
        }

        protected override void FinishInitialize()
        {
            // The load starts right after initialization, with no user action.
            StartLoadRecord();
        }

        protected override void FinishLoadRecord()
        {
            // Clearing first keeps repeated loads from stacking sources; "dsReports" has to match
            // the dataset name used in the report definition.
            rptView.LocalReport.DataSources.Clear();
            // A null DataManager still adds a source, with a null value, rather than skipping the
            // add.
            rptView.LocalReport.DataSources.Add(new ReportDataSource("dsReports", DataManager == null ? null : DataManager.List));
            rptView.RefreshReport();
        }

        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            // One dialog serves both export cases; only its Filter differs per case.
            SaveFileDialog dlg = new SaveFileDialog();
            try
            {
                // A key not listed here does nothing, and the dialog is never shown.
                switch (_item.Key)
                {
                    case "1004"://Excel
                        dlg.Filter = "Excel File |*.xls";
                        if (dlg.ShowDialog() == DialogResult.OK)
                            Global.SaveReport(rptView.LocalReport, dlg.FileName, ReportType.ExcelFile);
                        break;
                    case "1005"://PDF
                        dlg.Filter = "PDF File |*.pdf";
                        if (dlg.ShowDialog() == DialogResult.OK)
                            Global.SaveReport(rptView.LocalReport, dlg.FileName, ReportType.PdfFile);
                        break;
                    case "1002"://Print
                        // Printing uses the viewer's own print dialog; no file is chosen.
                        rptView.PrintDialog();
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failure while saving or printing is shown to the user and not rethrown.
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.dxExplorerPanel1 = new DXExplorerPanel();
            this.dxExplorerBar1 = new DXExplorerBar();
            this.panel1 = new MrPanel();
            this.rptView = new ReportViewer();
            this.dxExplorerPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.dxExplorerPanel1.Controls.Add(this.dxExplorerBar1);
            this.dxExplorerPanel1.Name = "dxExplorerPanel1";
            this.dxExplorerPanel1.Size = new Size(199, 628);
            this.dxExplorerBar1.Items.AddRange(new DXExplorerBarItem[] {
                new DXExplorerBarItem { Key = "1004", Text = "Excel Olarak Kaydet" },
                new DXExplorerBarItem { Key = "1005", Text = "Pdf Olarak Kaydet" },
                new DXExplorerBarItem { Key = "1002", Text = "Yazdır" }});
            this.dxExplorerBar1.Location = new Point(10, 20);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.Size = new Size(179, 120);
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rptView);
            this.panel1.Font = new Font("Verdana", 8.25F);
            this.panel1.Name = "panel1";
            this.rptView.Dock = DockStyle.Fill;
            this.rptView.Name = "rptView";
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dxExplorerPanel1);
            this.Font = new Font("Verdana", 15.75F, FontStyle.Bold);
            this.LeftControl = this.dxExplorerPanel1;
            this.Panel = this.panel1;
            this.Size = new Size(934, 601);
            this.dxExplorerPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
