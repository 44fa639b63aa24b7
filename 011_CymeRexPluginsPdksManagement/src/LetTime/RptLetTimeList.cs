/*
 * Shows a local RDLC report in a viewer inside a plugin container and offers printing and Excel or
 * PDF export from an explorer bar. FinishInitialize starts loading, which sets a wait cursor.
 * LoadRecord binds the single "dsReports" source to the data manager's DataView or, without a data
 * manager, to the first table of _ds, and refreshes the viewer on its own thread. FinishLoadRecord
 * restores the cursor. UpdateLanguage relabels the bar items by their keys, and the bar's
 * selection handler dispatches on those same keys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ApplicationManager;
using ApplicationManager.Attribute;
using ApplicationManager.Controls;
using ApplicationManager.Interface;
using GarriLio.Framework;
using GarriLio.DXUI;
using Microsoft.Reporting.WinForms;
using ApplicationManager.Controls.UIControl;
using CymeRex.Plugins.ReportManagement;

namespace CymeRex.Plugins.PdksManagement.LetTime
{
    [PluginAttribute("1CF3BE86-0D6C-43b4-B1CA-889A36F2D8CF", "İzinleri Tanımlar ve Görüntüler", "İzin Tanımlama")]
    public partial class RptLetTimeList : DXContainerControl
    {
              #region Variables

        /// <summary>
        /// Fallback data read by LoadRecord only when DataManager is null; only its first table is
        /// bound.
        /// </summary>
        DataSet _ds;
        private new string _NameLastName;
        private new string _CustomerCode;
        private new string _CompanyName;
        private string _DepartmentName;

        #endregion

        #region Constructors

        public RptLetTimeList()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// Replaces each designer text on the explorer bar with the text found for that item's Key
        /// (such as "1004") in the given language.
        /// </summary>
        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            foreach (DXExplorerBarItem nav in this.dxExplorerBar1.Items)
            {
                nav.Text = base.GetControlText(base.Language, "DxExplorerBar", "ItemMessage", nav.Key, base.Security.Language);
            }
        }

        /// <summary>
        /// With a data manager the base initialization runs; without one only the find button is
        /// switched on. The new button is then turned off in both branches, and SetToolBarSetting
        /// runs last so both flag changes are applied.
        /// </summary>
        public override void StartInitialize()
        {
            if (base.DataManager != null)
            {
                base.StartInitialize();
            }
            else
            {
                base.Toolbarsettings.FindButton = true;
            }


            this.Toolbarsettings.NewButton = false;
            this.Toolbarsettings.SetToolBarSetting();
        }

        public override void Initialize()
        {
            // Joining the current thread with a timeout cannot finish early, so this blocks for
            // the full 500 ms before base initialization.
            System.Threading.Thread.CurrentThread.Join(500);
            base.Initialize();
        }

        /// <summary>
        /// The report loads as soon as initialization ends, with no user action needed.
        /// </summary>
        protected override void FinishInitialize()
        {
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
                // Clearing first leaves exactly one source, so index 0 below is the one added
                // here. Its name "dsReports" must match the dataset name in the embedded
                // RptLetTimeList.rdlc.
                rptView.LocalReport.DataSources.Clear();
                rptView.LocalReport.DataSources.Add(new ReportDataSource("dsReports"));

                // DataManager takes precedence over _ds. If both are null, the source gets no
                // value and the viewer refreshes with it unset.
                if (_ds != null || DataManager != null)
                {
                    // The manager's list is used as a DataView, and its table is renamed to
                    // PDKS_JOB_ROTATIONS before binding, the same name given to _ds's table.
                    if (DataManager != null)
                    {
                        (this.DataManager.List as DataView).Table.TableName = "PDKS_JOB_ROTATIONS";
                        rptView.LocalReport.DataSources[0].Value = this.DataManager.List as DataView;
                    }
                    else
                    {
                        if (_ds != null)
                        {
                            _ds.Tables[0].TableName = "PDKS_JOB_ROTATIONS";
                            rptView.LocalReport.DataSources[0].Value = _ds.Tables[0];
                        }
                    }
                }

                // Invoke runs RefreshReport on the thread that owns rptView, so loading can run on
                // another thread. The two nulls fill sender and e.
                rptView.Invoke(new EventHandler(this.RefreshReport), new object[] { null, null });
            }
            catch (Exception ex)
            {
                // The error text is shown first, then the calling thread is aborted.
                base.ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        private void RefreshReport(object sender, EventArgs e)
        {
            this.rptView.RefreshReport();
        }

        /// <summary>
        /// This wait cursor stays until FinishLoadRecord sets it back to Default.
        /// </summary>
        public override void StartLoadRecord()
        {
            this.Cursor = Cursors.WaitCursor;
            base.StartLoadRecord();
        }

        protected override void FinishLoadRecord()
        {
            this.Cursor = Cursors.Default;
        }

        public override void StartNextRecord()
        {
            DataManager.Position = DataManager.Position + 1;
        }

        public override void StartPreviousRecord()
        {
            DataManager.Position = DataManager.Position - 1;
            base.StartPreviousRecord();
        }

        public override void StartFirstRecord()
        {
            DataManager.Position = 0;
            base.StartPreviousRecord();
        }

        public override void StartLastRecord()
        {
            DataManager.Position = DataManager.Count;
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

        /// <summary>
        /// Key 1002 opens the viewer's print dialog. Keys 1004 and 1005 ask for a file name and
        /// export the local report through Global.SaveReport as Excel or PDF. Key 1006 starts
        /// deletion only while the delete button is enabled, and other keys do nothing. Any
        /// exception is shown in a message box instead of propagating.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            try
            {
                switch (_item.Key)
                {
                    case "1007":
                    case "1008":
                        break;
                    case "1002":
                        this.rptView.PrintDialog();
                        break;
                    case "1004":
                        dialog.Filter = "Excel File |*.xls";
                        dialog.ShowDialog();

                        // The dialog is new on each click, so FileName stays empty when the user
                        // cancels, and nothing is saved.
                        if (dialog.FileName != "")
                            Global.SaveReport(this.rptView.LocalReport, dialog.FileName, ReportType.Excel);
                        break;
                    case "1005":
                        dialog.Filter = "PDF File |*.pdf";
                        dialog.ShowDialog();

                        if (dialog.FileName != "")
                            Global.SaveReport(this.rptView.LocalReport, dialog.FileName, ReportType.PDF);
                        break;
                    case "1006":
                        if (Toolbarsettings.DeleteButton)
                            StartDeleteRecord();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Methods
        #endregion
    }
}
