/*
 * Grid text cell edited through a ComboBoxEditingControl that is filled from the owning
 * ComboBoxColumn each time editing starts. When the column has a DataSource, the cell copies the
 * column's binding members into the control and selects the value held by the current row's bound
 * DataRow. Without a DataSource it shows the cell's own value as plain text. The grid creates the
 * control from EditType, then calls InitializeEditingControl on it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ApplicationManager.Controls
{
    class ComboBoxCell : DataGridViewTextBoxCell
    {
        private string mask;
        private char promptChar;
        private DataGridViewTriState includePrompt;
        private DataGridViewTriState includeLiterals;
        private Type validatingType;

        public ComboBoxCell() : base()
        {
            this.mask = "";
            this.promptChar = '_';
            this.includePrompt = DataGridViewTriState.NotSet;
            this.includeLiterals = DataGridViewTriState.NotSet;
            this.validatingType = typeof(string);
        }


        public override void InitializeEditingControl(Int32 rowIndex, Object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // The grid has already created this control from EditType; the settings below override
            // what the base call left in it.
            ComboBoxEditingControl ctl = this.DataGridView.EditingControl as ComboBoxEditingControl;
            // Set the ctl's properties.
            ComboBoxColumn cbc;
            DataGridViewColumn baseDGCol = this.DataGridView.Columns[this.ColumnIndex];
            // Cells in any other column type keep the control exactly as the base call left it.
            if (baseDGCol is ComboBoxColumn)
            {

                cbc = baseDGCol as ComboBoxColumn;

                if (cbc.DataSource != null)
                {
                    // Both member names are required; if either is empty the method returns before
                    // touching the control, so its previous binding stays.
                    if (string.IsNullOrEmpty(cbc.DisplayMember))
                    {
                        return;
                    }
                    if (string.IsNullOrEmpty(cbc.ValueMember))
                    {
                        return;
                    }
                    // The source is cleared first and reassigned last, so the new ValueMember and
                    // DisplayMember are not applied against a list still bound from an earlier
                    // cell.
                    ctl.DataSource = null;
                    ctl.ValueMember = cbc.ValueMember;
                    ctl.DisplayMember = cbc.DisplayMember;
                    ctl.SetValueMember = cbc.SetValueMember;
                    ctl.DataPropertyName = cbc.DataPropertyName;
                    ctl.DataSource = cbc.DataSource;
                    try
                    {
                        if (this.DataGridView.CurrentRow.DataBoundItem != null)
                        {
                            // Reads the column named by SetValueMember from the row behind the
                            // current grid row; if the bound item is not a DataRowView or has no
                            // such column, the exception is swallowed and the selection stays as
                            // binding set it.
                            ctl.SelectedValue = (this.DataGridView.CurrentRow.DataBoundItem as DataRowView).Row[cbc.SetValueMember];
                        }
                        else
                        {
                            ctl.SelectedIndex = -1;
                            ctl.Text = "";
                        }
                    }
                    catch
                    {
                        
                    }
                }//if
                else
                {
                    // Without a data source the members are cleared and the control shows the cell
                    // value as text; a null value gives empty text.
                    ctl.ValueMember = "";
                    ctl.DisplayMember = "";
                    ctl.SetValueMember = "";
                    ctl.DataPropertyName = cbc.DataPropertyName;
                    ctl.DataSource = null;
                    if (this.Value != null)
                    {
                        ctl.Text = this.Value.ToString();
                    }
                    else
                    {
                        ctl.Text = "";
                    }
                }

            }
        }

        protected static Boolean BoolFromTri(DataGridViewTriState tri)
        {
            // Only True maps to true; NotSet and False both give false.
            return tri == DataGridViewTriState.True;
        }

        public override Type EditType
        {
            get
            {
                return typeof(ComboBoxEditingControl);
            }
        }

        
    }



 
}
