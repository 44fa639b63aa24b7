/*
 * Hosts a ReportViewer in a container that has a left panel with three actions. LoadRecord feeds
 * the viewer the DataView from the hosting DataManager under the data source name dsReports, which
 * must match the dataset name in the report definition. The explorer bar saves the rendered report
 * as Excel or PDF through Global.SaveReport, or opens the print dialog. StartInitialize runs the
 * base setup only when a DataManager is attached, and FinishInitialize then asks for a record
 * load.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ApplicationManager.Attribute;
using ApplicationManager.Controls;
using CymeRex.Plugins.ReportManagement;
using GarriLio.DXUI;
using Microsoft.Reporting.WinForms;

namespace CymeRex.Plugins.CustomerManagement.Tasks
{
    /// <summary>
    /// The printable list of job titles: the rows of the list that opens it (its DataManager),
    /// saved as Excel or PDF or printed, like the other list reports of this plug-in.
    /// </summary>
    [PluginAttribute("C44A3D0B-28E3-47ca-87E3-98D5C790A2E1", "Personel Görevi Tanımlar ve Görüntüler.", "Personel Görevleri", false, 0)]
    public class RptTaskList : DXContainerControl
    {
        private DXExplorerPanel dxExplorerPanel1 = new DXExplorerPanel();
        private DXExplorerBar dxExplorerBar1 = new DXExplorerBar();
        private ApplicationManager.Controls.UIControl.MrPanel panel1 = new ApplicationManager.Controls.UIControl.MrPanel();
        private ReportViewer rptView = new ReportViewer();

        public RptTaskList()
        {
            Font itemFont = new Font("Verdana", 8F);
            dxExplorerBar1.Name = "dxExplorerBar1";
            dxExplorerBar1.Text = "İşlemler";
            dxExplorerBar1.Location = new Point(10, 20);
            dxExplorerBar1.Size = new Size(179, 120);
            // Item keys 1004, 1005 and 1002 are matched as strings in
            // dxExplorerBar1_SelectedChange, so a key changed here must change there too. Items
            // sit 22 pixels apart, with tops at 35, 57 and 79.
            dxExplorerBar1.Items.AddRange(new DXExplorerBarItem[] {
                new DXExplorerBarItem("1004", "Excel Olarak Kaydet", null, new Rectangle(15, 35, 149, 17), null, itemFont, new DXExplorerBarStyle(), null, true),
                new DXExplorerBarItem("1005", "Pdf Olarak Kaydet", null, new Rectangle(15, 57, 149, 17), null, itemFont, new DXExplorerBarStyle(), null, true),
                new DXExplorerBarItem("1002", "Yazdır", null, new Rectangle(15, 79, 149, 17), null, itemFont, new DXExplorerBarStyle(), null, true)});
            dxExplorerBar1.SelectedChange += new DXExplorerHandler(dxExplorerBar1_SelectedChange);
            dxExplorerPanel1.Controls.Add(dxExplorerBar1);
            dxExplorerPanel1.Size = new Size(199, 600);
            rptView.Dock = DockStyle.Fill;
            panel1.Controls.Add(rptView);
            Controls.Add(panel1);
            Controls.Add(dxExplorerPanel1);
            HeaderText = "Personel Görevleri";
            LeftControl = dxExplorerPanel1;
            Panel = panel1;
            Size = new Size(934, 601);
        }

        public override void StartInitialize()
        {
            if (DataManager != null)
                base.StartInitialize();
            // The New button is hidden whether or not a DataManager exists.
            Toolbarsettings.NewButton = false;
            Toolbarsettings.SetToolBarSetting();
        }

        protected override void FinishInitialize()
        {
            StartLoadRecord();
        }

        public override void LoadRecord()
        {
            // Clearing first keeps repeated loads from stacking several data sources under the
            // same name.
            rptView.LocalReport.DataSources.Clear();
            // The cast requires DataManager.List to be a DataView; anything else throws
            // InvalidCastException.
            DataView view = (DataView)DataManager.List;
            // This renames the table behind the view, so every other holder of that DataTable sees
            // the new name.
            view.Table.TableName = "CUSTOMER_PUBLIC_TASKS";
            rptView.LocalReport.DataSources.Add(new ReportDataSource("dsReports", view));
            // Invoke runs RefreshReport on the viewer's UI thread and waits for it; it needs the
            // viewer's handle to exist.
            rptView.Invoke(new MethodInvoker(rptView.RefreshReport));
        }

        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            // Any failure from a dialog, a save or printing is caught below and shown in a message
            // box, so it never reaches the explorer bar.
            try
            {
                SaveFileDialog dlg = new SaveFileDialog();
                switch (_item.Key)
                {
                    case "1004":
                        dlg.Filter = "Excel File |*.xls";
                        // Cancelling the dialog saves nothing.
                        if (dlg.ShowDialog() == DialogResult.OK)
                            Global.SaveReport(rptView.LocalReport, dlg.FileName, ReportType.ExcelFile);
                        break;
                    case "1005":
                        dlg.Filter = "PDF File |*.pdf";
                        if (dlg.ShowDialog() == DialogResult.OK)
                            Global.SaveReport(rptView.LocalReport, dlg.FileName, ReportType.PdfFile);
                        break;
                    case "1002":
                        rptView.PrintDialog();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
