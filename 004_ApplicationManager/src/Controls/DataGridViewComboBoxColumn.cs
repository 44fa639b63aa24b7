/*
 * Adds a DataGridView combo box column that reports each selection change made while one of its
 * cells is being edited. The column installs its own cell as the template. When editing starts,
 * that cell sets up the grid's editing combo box and subscribes to its SelectedValueChanged. On
 * each change, the cell stores the combo box on the current cell's column and raises that column's
 * SelectedValueChanged with the selected item.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace ApplicationManager.Controls
{
    #region comboBoxColumn
    public class DataGridViewMultiColumnComboColumn : DataGridViewComboBoxColumn
    {
        public DataTable valuesTbl;
        public string joinFieldName;

        /// <summary>
        /// Stays null until a handler is added, so _SelectedValueChanged checks it before invoking.
        /// </summary>
        private ComboBoxColumValueHandler _selectedValueChangedHandler;
        private ComboBox _editingControl;
        public event ComboBoxColumValueHandler SelectedValueChanged
        {
            add { _selectedValueChangedHandler += value; }
            remove { _selectedValueChangedHandler -= value; }
        }

        public DataGridViewMultiColumnComboColumn()
        {
            // Every cell the column creates is cloned from this template, so editing any cell goes
            // through the cell class below.
            CellTemplate = new DataGridViewMultiColumnComboCell();
        }

        /// <summary>
        /// The cell sets this on each selection change, so event handlers can read the combo box;
        /// it is null until the first change.
        /// </summary>
        public ComboBox EditingControl
        {
            set { _editingControl = value; }
            get { return _editingControl; }
        }

        /// <summary>
        /// Here sender is the column, and value is the selected item, which may be null.
        /// </summary>
        internal void _SelectedValueChanged(object sender, object value)
        {
            if (_selectedValueChangedHandler != null)
                _selectedValueChangedHandler(sender, value);
        }
    }
    #endregion

    #region comboBox Cell
    public class DataGridViewMultiColumnComboCell : DataGridViewComboBoxCell
    {
        internal DataGridViewMultiColumnComboColumn _column;
        ComboBox _editingControl;
        public DataGridViewMultiColumnComboCell()
        { }

        public override Type EditType
        { get { return typeof(DataGridViewMultiColumnComboEditingControl); } }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            DataGridViewMultiColumnComboEditingControl dgv = this.DataGridView.EditingControl as DataGridViewMultiColumnComboEditingControl;
            dgv.ownerCell = this;
            _editingControl = DataGridView.EditingControl as ComboBox; 
            // Because _editingControl is typed ComboBox, this sets ComboBox.DropDownStyle and not
            // the property the editing control hides with new.
            _editingControl.DropDownStyle = ComboBoxStyle.DropDownList;
            _editingControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            _editingControl.AutoCompleteSource = AutoCompleteSource.ListItems;
            // The grid reuses its editing control, so the handler is removed before it is added;
            // this leaves one subscription from this cell however often editing starts.
            _editingControl.SelectedValueChanged -= new EventHandler(_editingControl_SelectedValueChanged);
            _editingControl.SelectedValueChanged += new EventHandler(_editingControl_SelectedValueChanged);
        }

        public override void DetachEditingControl()
        {
            base.DetachEditingControl();
            if (_editingControl != null)
                _editingControl.SelectedValueChanged -= new EventHandler(_editingControl_SelectedValueChanged);
        }

        void _editingControl_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.DataGridView != null)
            { 
                // The column comes from the grid's current cell, and the cast throws if that
                // column is of another type.
                DataGridViewMultiColumnComboColumn _column = (DataGridViewMultiColumnComboColumn)DataGridView.CurrentCell.OwningColumn;
                _column.EditingControl = _editingControl;
                _column._SelectedValueChanged(_column, ((ComboBox)sender).SelectedItem);
            }            
        }        
    }
    #endregion

    #region comboBox editing control
     public class DataGridViewMultiColumnComboEditingControl : DataGridViewComboBoxEditingControl
    {
        const int fixedAlignColumnSize = 100;
        const int lineWidth = 1;

        public DataGridViewMultiColumnComboCell ownerCell;       
 
        public DataGridViewMultiColumnComboEditingControl()
        { }

        new public ComboBoxStyle DropDownStyle
        {
            set { base.DropDownStyle = ComboBoxStyle.DropDown; }
            get { return ComboBoxStyle.DropDown;}
        }
    }
    #endregion
}
