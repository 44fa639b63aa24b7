using System;
using System.Windows.Forms;

namespace ApplicationManager.Controls
{
    /// <summary>
    /// Grid column edited with a date picker; Format, CustomFormat and ShowUpDown are handed to the
    /// picker by DateTimeCell each time editing starts.
    /// </summary>
    public class DateTimeColumn : DataGridViewColumn
    {
        DateTimePickerFormat _Format = DateTimePickerFormat.Long;
        string _CustomFormat;
        bool _ShowUpDown;

        public DateTimeColumn()
            : base(new DateTimeCell())
        {
        }

        public DateTimePickerFormat Format
        {
            get { return _Format; }
            set { _Format = value; }
        }

        /// <summary>
        /// A null format (as a designer writes for an unset one) keeps the column's own.
        /// </summary>
        public string CustomFormat
        {
            get { return _CustomFormat; }
            set { _CustomFormat = value ?? _CustomFormat; }
        }

        public bool ShowUpDown
        {
            get { return _ShowUpDown; }
            set { _ShowUpDown = value; }
        }

        public override object Clone()
        {
            DateTimeColumn column = (DateTimeColumn)base.Clone();
            column.Format = _Format;
            column.CustomFormat = _CustomFormat;
            column.ShowUpDown = _ShowUpDown;
            return column;
        }
    }

    /// <summary>
    /// Date picker column for times of day: hours and minutes with up-down buttons.
    /// </summary>
    public class DateTimeTimeColumn : DateTimeColumn
    {
        public DateTimeTimeColumn()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "HH:mm";
            ShowUpDown = true;
        }
    }

    /// <summary>
    /// The date picker a grid hosts while a DateTimeCell is edited; the cell gets the picker's text.
    /// </summary>
    public class DateTimeEditingControl : UIControl.MrDateTimePicker, IDataGridViewEditingControl
    {
        DataGridView _grid;
        int _rowIndex;
        bool _valueChanged;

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

        /// <summary>
        /// The picker keeps the keys that move between and change its fields.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Down:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.PageDown:
                case Keys.PageUp:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            _valueChanged = true;
            if (_grid != null)
                _grid.NotifyCurrentCellDirty(true);
            base.OnValueChanged(eventargs);
        }
    }
}
