/*
 * Provides a grid column whose cells are edited with a combo box. The column carries the list
 * source, the display and value members and SetValueMember, and Clone copies them so that copies
 * of the column keep these settings. The editing control implements the grid's editing contract:
 * it reports its text as the formatted value and keeps Up, Down, Home and End for itself. On each
 * selection it marks the cell dirty and writes the selected value straight into the SetValueMember
 * field of the current row's DataRow.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ApplicationManager.Controls
{
    /// <summary>
    /// Grid column edited with a combo box filled from DataSource. The bound row's SetValueMember
    /// field holds the chosen value, the cell shows its text.
    /// </summary>
    public class ComboBoxColumn : DataGridViewColumn
    {
        object _DataSource;
        string _DisplayMember;
        string _ValueMember;
        /// <summary>
        /// Names the field of the bound row that receives the selected value; it can differ from
        /// the column's own data property.
        /// </summary>
        string _SetValueMember;

        public ComboBoxColumn()
            : base(new ComboBoxCell())
        {
        }

        public object DataSource
        {
            get { return _DataSource; }
            set { _DataSource = value; }
        }

        public string DisplayMember
        {
            get { return _DisplayMember; }
            set { _DisplayMember = value; }
        }

        public string ValueMember
        {
            get { return _ValueMember; }
            set { _ValueMember = value; }
        }

        public string SetValueMember
        {
            get { return _SetValueMember; }
            set { _SetValueMember = value; }
        }

        public override object Clone()
        {
            // base.Clone does not carry these four settings, so they are set on the copy here; the
            // DataSource reference is shared between both columns.
            ComboBoxColumn column = (ComboBoxColumn)base.Clone();
            column.DataSource = _DataSource;
            column.DisplayMember = _DisplayMember;
            column.ValueMember = _ValueMember;
            column.SetValueMember = _SetValueMember;
            return column;
        }
    }

    /// <summary>
    /// The combo box a grid hosts while a ComboBoxCell is edited.
    /// </summary>
    public class ComboBoxEditingControl : ComboBox, IDataGridViewEditingControl
    {
        DataGridView _grid;
        int _rowIndex;
        bool _valueChanged;
        string _SetValueMember;
        string _DataPropertyName;

        public string SetValueMember
        {
            get { return _SetValueMember; }
            set { _SetValueMember = value; }
        }

        public string DataPropertyName
        {
            get { return _DataPropertyName; }
            set { _DataPropertyName = value; }
        }

        public DataGridView EditingControlDataGridView
        {
            get { return _grid; }
            set { _grid = value; }
        }

        public int EditingControlRowIndex
        {
            get { return _rowIndex; }
            set { _rowIndex = value; }
        }

        public bool EditingControlValueChanged
        {
            get { return _valueChanged; }
            set { _valueChanged = value; }
        }

        /// <summary>
        /// The formatted value is the visible text, so the cell gets the display text, not
        /// SelectedValue.
        /// </summary>
        public object EditingControlFormattedValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Masking with KeyCode drops Shift, Ctrl and Alt, so Shift+Down is also kept by the
            // combo box as Down.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Home:
                case Keys.End:
                    return true;
                default:
                    // Any other key goes to the combo box only when the grid does not claim it.
                    return !dataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        /// <summary>
        /// A choice marks the cell changed and writes the chosen value into the bound row.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // Without a grid or a list there is no cell to mark and no row to write to.
            if (_grid == null || DataSource == null)
                return;
            _valueChanged = true;
            // Tells the grid the current cell has an uncommitted change.
            _grid.NotifyCurrentCellDirty(true);
            // The write needs SetValueMember set, a selected value and a current row bound to a
            // DataRowView. For example, choosing an item whose value is 7 sets that row's
            // SetValueMember field to 7 at once, before the grid commits the edit.
            if (!string.IsNullOrEmpty(_SetValueMember) && SelectedValue != null && _grid.CurrentRow != null && _grid.CurrentRow.DataBoundItem is DataRowView)
                ((DataRowView)_grid.CurrentRow.DataBoundItem).Row[_SetValueMember] = SelectedValue;
        }
    }
}
