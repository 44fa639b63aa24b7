/*
 * Shows a company list as an embedded RDLC report inside a host container control and lets the
 * user export it to Excel or PDF, or print it, from the side explorer bar. The host drives a
 * Start/Finish sequence: StartInitialize sets up the toolbar, FinishInitialize starts loading,
 * StartLoadRecord shows a wait cursor and FinishLoadRecord restores it. LoadRecord binds the
 * report's single data source to the DataManager list, or else to a held DataSet, and refreshes
 * the viewer on its own thread. Most record-editing overrides are empty.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

using ApplicationManager.Controls;
using Microsoft.Reporting.WinForms;

using DxExplorerItemInfo = GarriLio.DXUI.DXExplorerBarItem;

using CymeRex.Plugins.ReportManagement;

namespace CymeRex.Plugins.CustomerManagement.Companies
{
    [global::ApplicationManager.Attribute.Plugin("5AE8FD75-1A17-4dc7-BF68-5D4BEED5E9AD", "Firma Bilgileri Tanımlar ve Görüntüler.", "Firma bilgileri", false, 0)]
    public partial class RptCompanyList : DXContainerControl
    {
        /// <summary>
        /// Fallback report source for LoadRecord, used only when DataManager is null; its first
        /// table is renamed before binding.
        /// </summary>
        private DataSet _ds;
        private string _NameLastName;
        private string _CustomerCode;
        private string _CompanyName;
        private string _DepartmentName;
        public RptCompanyList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each explorer item's caption is looked up by its Key ("1004", "1005" or "1002") in the
        /// DxExplorerBar/ItemMessage section, replacing the designer's texts.
        /// </summary>
        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            foreach (DxExplorerItemInfo item in this.dxExplorerBar1.Items)
            {
                item.Text = this.GetControlText(this.Language, "DxExplorerBar", "ItemMessage", item.Key, this.Security.Language);
            }
        }

        /// <summary>
        /// Without a DataManager the base initialization is skipped and only the find button is
        /// turned on. In both branches the new button is turned off before SetToolBarSetting
        /// applies the flags.
        /// </summary>
        public override void StartInitialize()
        {
            if (this.DataManager != null)
            {
                base.StartInitialize();
            }
            else
            {
                this.Toolbarsettings.FindButton = true;
            }
            this.Toolbarsettings.NewButton = false;
            Toolbarsettings.SetToolBarSetting();
        }

        public override void Initialize()
        {
            // Joining the current thread on itself can't finish early, so this blocks for the full
            // 500 ms before base initialization.
            System.Threading.Thread.CurrentThread.Join(500);
            base.Initialize();
        }

        protected override void FinishInitialize()
        {
            // Loading the report is the final step of initialization.
            this.StartLoadRecord();
        }

        public override void OpenRecord()
        {
            base.OpenRecord();
        }
        public override void StartOpenRecord()
        {
        }
        public override void NewRecord()
        {
        }

        public override void StartNewRecord()
        {
            base.StartNewRecord();
        }
        protected override void FinishNewRecord()
        {
        }

        public override void DeleteRecord()
        {
        }
        public override void StartDeleteRecord()
        {
            base.StartDeleteRecord();
        }
        protected override void FinishDeleteRecord()
        {
        }

        public override void LoadRecord()
        {
            try
            {

                // Clearing first leaves exactly one source, so DataSources[0] below is always
                // "dsReports"; that name must match the dataset name in the embedded RDLC.
                this.rptView.LocalReport.DataSources.Clear();
                this.rptView.LocalReport.DataSources.Add(new ReportDataSource("dsReports"));

                // DataManager takes priority over _ds when both are set. When neither is set, the
                // report is still refreshed with an unbound source. Either table is renamed to
                // CUSTOMER_PUBLIC_COMPANIES before binding.
                if (_ds != null || base.DataManager != null)
                {
                    if (base.DataManager != null)
                    {
                        (this.DataManager.List as DataView).Table.TableName = "CUSTOMER_PUBLIC_COMPANIES";
                        // If List is not a DataView, the as-cast gives null and the Table access
                        // above throws, which leads to the catch block.
                        this.rptView.LocalReport.DataSources[0].Value = (this.DataManager.List as DataView);
                    }
                    else if (_ds != null)
                    {
                        _ds.Tables[0].TableName = "CUSTOMER_PUBLIC_COMPANIES";
                        this.rptView.LocalReport.DataSources[0].Value = _ds.Tables[0];
                    }
                }

                // Invoke runs RefreshReport on the thread that owns rptView; the two-element array
                // supplies null for sender and e.
                this.rptView.Invoke(new EventHandler(this.RefreshReport), new object[2]);
            }
            catch (Exception ex)
            {
                base.ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }
        void RefreshReport(object sender, EventArgs e)
        {
            this.rptView.RefreshReport();
        }
        public override void StartLoadRecord()
        {
            // The wait cursor stays until FinishLoadRecord resets it.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            base.StartLoadRecord();
        }
        protected override void FinishLoadRecord()
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        public override void StartNextRecord()
        {
            this.DataManager.Position = this.DataManager.Position + 1;
        }
        public override void StartPreviousRecord()
        {
            this.DataManager.Position = this.DataManager.Position - 1;
            base.StartPreviousRecord();
        }
        public override void StartFirstRecord()
        {
            this.DataManager.Position = 0;
            base.StartPreviousRecord();
        }
        public override void StartLastRecord()
        {
            this.DataManager.Position = this.DataManager.Count;
        }
        public override void StartFilterRecord()
        {
        }
        public override void FilterRecord()
        {
        }
        protected override void FinishFilterRecord()
        {
            base.FinishFilterRecord();
        }
        public override void RefreshState()
        {
        }

        protected override void SetActiveRecord(object data)
        {

        }

        #region
        /// <summary>
        /// Dispatches on the clicked item's Key. For an export, an empty FileName (for example
        /// after the dialog is cancelled) skips the save. Key 1006 deletes only while the toolbar's
        /// delete button is enabled, and 1007 and 1008 do nothing. Any exception is shown in a
        /// message box instead of being rethrown.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            try
            {
                switch (_item.Key)
                {
                    case "1004"://Excel
                        dlg.Filter = "Excel File |*.xls";
                        dlg.ShowDialog();
                        if (dlg.FileName != "")
                        {
                            Global.SaveReport(this.rptView.LocalReport, dlg.FileName, ReportType.ExcelFile);
                        }
                        break;
                    case "1005"://PDF
                        dlg.Filter = "PDF File |*.pdf";
                        dlg.ShowDialog();
                        if (dlg.FileName != "")
                        {
                            Global.SaveReport(this.rptView.LocalReport, dlg.FileName, ReportType.PdfFile);
                        }
                        break;
                    case "1002"://Print
                        rptView.PrintDialog();
                        break;
                    case "1006":

                        if(this.Toolbarsettings.DeleteButton)
                            StartDeleteRecord();

                        break;
                    case "1007":
                    case "1008":
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
