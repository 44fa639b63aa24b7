/*
 * Binds a caller's table to a read-only, single-selection grid that shows two columns, opened
 * modally or not. The OK button or a double click on a data row passes the current row to
 * SelectedRecord subscribers and then closes the form, so handlers must be attached before the
 * user chooses.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ApplicationManager.Interface;

namespace CymeRex.Plugins.CustomerManagement.Customers
{
    /// <summary>
    /// The personnel picker that other plug-ins create from this one by name: it lists the rows of
    /// the table it is given (through the table's DefaultView, so a RowFilter set there holds) and
    /// raises SelectedRecord with the chosen DataRow as the sender.
    /// </summary>
    public class SelectCustomer : GarriLio.DXUI.DXForm, ISelectRecord
    {
        private DataGridView grid = new DataGridView();
        private Button button1 = new Button();

        public event EventHandler SelectedRecord;

        public SelectCustomer()
        {
            Text = "Personel Seçimi";
            ClientSize = new Size(415, 367);
            StartPosition = FormStartPosition.CenterScreen;
            grid.SetBounds(1, 2, 413, 329);
            grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Left on, the grid would add a column for every field of the table; here only
            // CustomerCode and NameLastName are bound, by DataPropertyName.
            grid.AutoGenerateColumns = false;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.MultiSelect = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "CustomerCode", HeaderText = "Sicil No", Width = 100 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NameLastName", HeaderText = "Adı Soyadı", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            // RowIndex is -1 for the header row, so double-clicking a header picks nothing.
            grid.CellDoubleClick += delegate (object sender, DataGridViewCellEventArgs e) { if (e.RowIndex > -1) button1_Click(sender, e); };
            button1.Text = "Tamam";
            button1.SetBounds(347, 337, 66, 28);
            button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button1.Click += button1_Click;
            Controls.AddRange(new Control[] { grid, button1 });
        }

        public void ShowModal(object _table)
        {
            // An argument that is not a DataTable throws InvalidCastException here, before the
            // form opens.
            grid.DataSource = ((DataTable)_table).DefaultView;
            ShowDialog();
        }

        public void Show(object _table)
        {
            grid.DataSource = ((DataTable)_table).DefaultView;
            Show();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // An empty or fully filtered table has no current row; the click then does nothing and
            // the form stays open.
            if (grid.CurrentRow == null)
                return;
            // The sender is the underlying DataRow, so handlers can read every column of the table
            // and not just the two shown; the event args are null.
            if (SelectedRecord != null)
                SelectedRecord(((DataRowView)grid.CurrentRow.DataBoundItem).Row, null);
            Close();
        }
    }
}
