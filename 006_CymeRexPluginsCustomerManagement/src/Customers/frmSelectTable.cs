/*
 * Shows a read-only list of TableNo and TableName for the caller to pick from. The caller opens it
 * with ShowDialog and reads SelectedRow only when the result is OK, because Cancel, Escape and the
 * close box all return Cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CymeRex.Plugins.CustomerManagement.Customers
{
    /// <summary>
    /// Picks one time table (shift or meal table) for the permissions the personnel card grants:
    /// OK or a double click closes it with DialogResult.OK and the chosen row in SelectedRow.
    /// </summary>
    public class frmSelectTable : GarriLio.DXUI.DXForm
    {
        private DataGridView grid = new DataGridView();
        private Button btnOk = new Button();
        private Button btnCancel = new Button();

        public frmSelectTable(DataTable table)
        {
            Text = "Tablo Seçimi";
            ClientSize = new Size(360, 300);
            StartPosition = FormStartPosition.CenterParent;
            grid.SetBounds(4, 4, 352, 258);
            grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid.AutoGenerateColumns = false;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.MultiSelect = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "TableNo", HeaderText = "No", Width = 50 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "TableName", HeaderText = "Tablo", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            // Binding the table itself shows its DefaultView, so each DataBoundItem is a
            // DataRowView, which SelectedRow relies on.
            grid.DataSource = table;
            // Goes through btnOk, so a double click obeys the same no-selection rule as the
            // button.
            grid.CellDoubleClick += delegate (object sender, DataGridViewCellEventArgs e) { if (e.RowIndex > -1) btnOk.PerformClick(); };
            btnOk.Text = "Tamam";
            btnOk.SetBounds(200, 268, 75, 26);
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            // Setting DialogResult closes a modal form; with no current row nothing is set and the
            // form stays open.
            btnOk.Click += delegate { if (SelectedRow != null) DialogResult = DialogResult.OK; };
            btnCancel.Text = "İptal";
            btnCancel.SetBounds(281, 268, 75, 26);
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { grid, btnOk, btnCancel });
            // Enter presses OK and Escape presses Cancel.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// The chosen table's row, or null when none is chosen.
        /// </summary>
        public DataRow SelectedRow
        {
            // CurrentRow is null when the table has no rows, which gives null rather than an
            // exception.
            get { return grid.CurrentRow == null ? null : ((DataRowView)grid.CurrentRow.DataBoundItem).Row; }
        }
    }
}
