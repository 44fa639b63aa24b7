/*
 * Grid text cell edited through a DateTimeEditingControl, whose format settings are copied from
 * the owning DateTimeColumn when editing starts. The control's text starts from the cell value, or
 * from the current time when the cell is empty.
 */
using System;
using System.Windows.Forms;

namespace ApplicationManager.Controls
{
    class DateTimeCell : DataGridViewTextBoxCell
    {
        private string mask;
        private char promptChar;
        private DataGridViewTriState includePrompt;
        private DataGridViewTriState includeLiterals;
        private Type validatingType;

        public DateTimeCell()
            : base()
        {
        }


        public override void InitializeEditingControl(Int32 rowIndex, Object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {

            // Mono's text box cell puts its own text box in place of the grid's editing control.
            if (!UIControl.MrDataGridView.Mono)
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

            DateTimeEditingControl ctl = this.DataGridView.EditingControl as DateTimeEditingControl;
                


            
            DateTimeColumn dtc;
            DataGridViewColumn baseDGCol = this.OwningColumn;
            // Only cells owned by a DateTimeColumn configure the control; other columns leave it
            // untouched.
            if (baseDGCol is DateTimeColumn)
            {
                dtc = baseDGCol as DateTimeColumn;

                ctl.Format = dtc.Format;
                ctl.CustomFormat = dtc.CustomFormat;
                ctl.ShowUpDown = dtc.ShowUpDown;

                // The value goes in through Text as its ToString form; if assigning that text
                // throws, the exception is dropped and the control keeps whatever date it already
                // had.
                try
                {
                    if (this.Value != null)
                        ctl.Text = this.Value.ToString();
                    else
                    {
                        ctl.Text = DateTime.Now.ToString();
                    }

                }
                catch
                {
                }
            }
        }

 

        public override Type EditType
        {
            get
            {
                return typeof(DateTimeEditingControl);
            }
        }


        /// <summary>
        /// True only for DataGridViewTriState.True; NotSet and False give false.
        /// </summary>
        protected static Boolean BoolFromTri(DataGridViewTriState tri)
        {
            return tri == DataGridViewTriState.True;
        }

 
    }

}
