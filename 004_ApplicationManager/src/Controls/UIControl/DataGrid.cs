using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Schema;
using System.ComponentModel;
using System.ComponentModel.Design;
namespace ApplicationManager.Controls.UIControl
{
    public class MrDataGridView : DataGridView
    {
        #region "Costruttore"
        /// <summary>
        /// These styles are applied in OnHandleCreated, replacing any values set on the base
        /// properties before the handle exists.
        /// </summary>
        DataGridViewCellStyle _AlterneStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle _ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle _RowsDefaultCellStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle _RowsHeaderStyle = new DataGridViewCellStyle();
        MrDataGridViewMergeColumnCollection _MergeColumns = new MrDataGridViewMergeColumnCollection();
        public MrDataGridView()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true); 
            _ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            _ColumnHeadersDefaultCellStyle.Font = new Font("Tahoma", 8, FontStyle.Bold, GraphicsUnit.Point);
            _ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            _AlterneStyle.BackColor = Color.FromArgb(31,31,31);
            _AlterneStyle.ForeColor = Color.White;
            _RowsDefaultCellStyle.BackColor = System.Drawing.Color.Black;
            _RowsDefaultCellStyle.ForeColor = System.Drawing.Color.White;
            this.DataError += new DataGridViewDataErrorEventHandler(MrDataGridView_DataError);
            this.Scroll += new ScrollEventHandler(MrDataGridView_Scroll);
        }
        #endregion
        #region "Events"
        /// <summary>
        /// A full repaint redraws the merged headers at the new column positions after scrolling.
        /// </summary>
        void MrDataGridView_Scroll(object sender, ScrollEventArgs e)
        {
            this.Invalidate();
        }
        /// <summary>
        /// Having a handler attached stops the grid from showing its default data-error dialog.
        /// </summary>
        void MrDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }
        #endregion
        #region "Properties"
        /// <summary>
        /// Restituisce o imposta un'oggetto DataGridViewCellStyle
        /// che rappresenta lo stile di cella predefinito per le righe alterne.
        /// </summary>
        public new DataGridViewCellStyle AlternatingRowsDefaultCellStyle
        {
            // The setter only stores the object. It reaches the grid when OnHandleCreated runs.
            get { return _AlterneStyle; }
            set { _AlterneStyle = value; }
        }
        #endregion
        #region "Overrides MrDataGridView"
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            this.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.ColumnHeadersDefaultCellStyle = _ColumnHeadersDefaultCellStyle;
            base.AlternatingRowsDefaultCellStyle = _AlterneStyle;
            this.BackgroundColor = Color.Black;
            this.RowsDefaultCellStyle = _RowsDefaultCellStyle;
            this.RowHeadersVisible = true;
            this.RowHeadersWidth = 25;
            this.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            _RowsHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            _RowsHeaderStyle.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            _RowsHeaderStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            _RowsHeaderStyle.ForeColor = System.Drawing.SystemColors.Info;
            _RowsHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            _RowsHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            _RowsHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.RowHeadersDefaultCellStyle = _RowsHeaderStyle;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Width - 1 and Height - 1 keep the right and bottom border lines inside the client
            // area.
            e.Graphics.DrawRectangle(new Pen(SystemColors.ControlDarkDark), new Rectangle(0, 0, this.Width - 1, this.Height - 1));
        }
        protected override void OnCellMouseDoubleClick(DataGridViewCellMouseEventArgs e)
        {
            // Double-clicks on header cells (row -1) are not passed on, so CellMouseDoubleClick
            // fires only for data rows.
            if (e.RowIndex >= 0)
                base.OnCellMouseDoubleClick(e);
        }
        [TypeConverter(typeof(MrDataGridViewMergeColumn))]
        public MrDataGridViewMergeColumnCollection MergeColumns
        {
            get { return _MergeColumns; }
            set { _MergeColumns = value; }
        }
        /// <summary>
        /// Runs after each row and draws every merged header over the header band. It shows the
        /// start column's HeaderText across columns StartIndex through StartIndex + Lenght
        /// inclusive, and that last index must exist.
        /// </summary>
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            if (_MergeColumns.Count == 0)
                return;
            Graphics gr = e.Graphics;
            Rectangle ColumnHeaderdisplay = new Rectangle(this.RowHeadersWidth, 0, this.Columns.GetColumnsWidth(DataGridViewElementStates.Visible), this.ColumnHeadersHeight);
            Rectangle drawRect,DrawRect2,DrawRect1;
            StringFormat sformat;
            foreach (MrDataGridViewMergeColumn mc in _MergeColumns)
            {
                drawRect = this.GetColumnDisplayRectangle(this.Columns[mc.StartIndex].Index, false);
                DrawRect2 = this.GetColumnDisplayRectangle(this.Columns[mc.StartIndex + mc.Lenght].Index, false);
                // A Left of 0 means the start column is scrolled out of view, so the band starts
                // at the row header edge. Example: the start column Left is 125, the last column
                // Left is 225 and its Width is 100. The band is then drawn at x 124 with width
                // 200.
                int w = drawRect.Left== 0? this.RowHeadersWidth : drawRect.Left;
                int z = DrawRect2.Left + DrawRect2.Width - (drawRect.Left == 0 ? this.RowHeadersWidth : drawRect.Left);
                DrawRect1 = new Rectangle(w - (drawRect.Left == 0 ? 0 : 1), 1,
                   z- (drawRect.Left == 0 ? 1 : 0), ColumnHeaderdisplay.Height -1);
                sformat = new StringFormat();
                sformat.Alignment = StringAlignment.Center;
                sformat.Trimming = StringTrimming.EllipsisCharacter;
                gr.FillRectangle(new SolidBrush(ColumnHeadersDefaultCellStyle.BackColor), DrawRect1);
                gr.DrawString(this.Columns[mc.StartIndex].HeaderText, ColumnHeadersDefaultCellStyle.Font, new SolidBrush(ColumnHeadersDefaultCellStyle.ForeColor), DrawRect1, sformat);
                gr.DrawRectangle(new Pen(this.GridColor), DrawRect1);
            }
        }
        /// <summary>
        /// Mono's combo box cells ignore ValueMember and DisplayMember; their columns get cells
        /// that store the item's value and show its text, as on Windows. Mono's link cells lose
        /// UseColumnTextForLinkValue when cloned into rows; their columns get cells that keep it.
        /// </summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            DataGridViewComboBoxColumn column = e.Column as DataGridViewComboBoxColumn;
            if (Mono && column != null && !(column.CellTemplate is MrDataGridViewComboBoxCell))
                column.CellTemplate = new MrDataGridViewComboBoxCell();
            if (Mono && e.Column is DataGridViewLinkColumn && !(e.Column.CellTemplate is MrDataGridViewLinkCell))
                e.Column.CellTemplate = new MrDataGridViewLinkCell();
            base.OnColumnAdded(e);
        }
        internal static readonly bool Mono = Type.GetType("Mono.Runtime") != null;
        /// <summary>
        /// The bound list under Mono, whose grid adds the list's new row as soon as the new row
        /// is entered and commits or cancels it again in the moves that follow. As on Windows,
        /// the list's row is added here when a cell of the new row is first edited, and
        /// committed when the row or the grid is left.
        /// </summary>
        CurrencyManager _MonoList;
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            if (_MonoList != null)
                _MonoList.ListChanged -= MonoList_ListChanged;
            _MonoList = Mono ? this.BindingContext[this.DataSource, this.DataMember] as CurrencyManager : null;
            if (_MonoList != null)
                _MonoList.ListChanged += MonoList_ListChanged;
            base.OnDataBindingComplete(e);
        }
        /// <summary>
        /// Committing the row left moves Mono's list, and with it the grid, to that row; the new
        /// row is made current again.
        /// </summary>
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            if (_MonoList == null)
            {
                base.OnUserAddedRow(e);
                return;
            }
            DataGridViewCell cell = this.CurrentCell;
            _MonoList.EndCurrentEdit();
            if (cell != null && this.CurrentCell != cell)
                this.CurrentCell = cell;
        }
        /// <summary>
        /// The list's row comes in above the new row and becomes the current one; the edit
        /// starts again there.
        /// </summary>
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            if (_MonoList != null && !e.Cancel && e.RowIndex >= _MonoList.Count)
            {
                _MonoList.AddNew();
                e.Cancel = true;
                // Windows raises UserAddedRow here, for the new row below the one just added.
                DataGridViewRowEventHandler added = (DataGridViewRowEventHandler)this.Events[typeof(DataGridView).GetField("UserAddedRowEvent", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null)];
                if (added != null)
                    added(this, new DataGridViewRowEventArgs(this.Rows[this.NewRowIndex]));
                this.BeginEdit(true);
            }
        }
        /// <summary>
        /// Mono's list keeps a changed row in edit until the row is left; a row already in the
        /// list takes each cell's change at once, so that it is saved even when Kaydet is pressed
        /// without leaving it.
        /// </summary>
        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            if (_MonoList != null && _MonoList.Current is System.Data.DataRowView && !((System.Data.DataRowView)_MonoList.Current).IsNew)
                _MonoList.EndCurrentEdit();
            base.OnCellEndEdit(e);
        }
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (_MonoList != null)
                _MonoList.EndCurrentEdit();
        }
        /// <summary>
        /// Mono gives a row committed to the list a second grid row above the new row (or last,
        /// with no new row); it goes, unheard by RowsRemoved, as no row goes on Windows.
        /// </summary>
        bool _MonoRemoving;
        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            if (!_MonoRemoving)
                base.OnRowsRemoved(e);
        }
        void MonoList_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            _MonoRemoving = true;
            for (int i = this.Rows.Count - 1; i >= _MonoList.Count; i--)
                if (!this.Rows[i].IsNewRow && this.Rows[i] != this.CurrentRow)
                    this.Rows.RemoveAt(i);
            _MonoRemoving = false;
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Deleting a value clears only the current editable cell. When the whole row is
            // selected, the key is left to the base handling, which still runs in every case.
            if (e.KeyCode == Keys.Delete)
            {
                if (this.CurrentCell != null)
                    if (!this.CurrentCell.ReadOnly)
                        if (!this.CurrentRow.Selected)
                            this.CurrentCell.Value = System.DBNull.Value;
            }

            base.OnKeyDown(e);
        }
        #endregion
    }
    /// <summary>
    /// Combo box cell whose value is the ValueMember of the item its text shows (DisplayMember),
    /// both read from its column.
    /// </summary>
    class MrDataGridViewComboBoxCell : DataGridViewComboBoxCell
    {
        object Find(object key, bool byText)
        {
            DataGridViewComboBoxColumn column = OwningColumn as DataGridViewComboBoxColumn;
            if (column == null || column.DataSource == null || key == null || string.IsNullOrEmpty(column.ValueMember) || string.IsNullOrEmpty(column.DisplayMember))
                return null;
            System.Collections.IList list = (System.Collections.IList)ListBindingHelper.GetList(column.DataSource);
            PropertyDescriptor value = ListBindingHelper.GetListItemProperties(list)[column.ValueMember];
            PropertyDescriptor text = ListBindingHelper.GetListItemProperties(list)[column.DisplayMember];
            foreach (object item in list)
                if (Convert.ToString((byText ? text : value).GetValue(item)) == Convert.ToString(key))
                    return (byText ? value : text).GetValue(item);
            return null;
        }
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            if (string.Empty.Equals(formattedValue))
                return cellStyle.DataSourceNullValue;
            return Find(formattedValue, true) ?? base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            return base.GetFormattedValue(Find(value, false) ?? value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            ComboBox box = (ComboBox)DataGridView.EditingControl;
            box.SelectedIndex = box.FindStringExact(Convert.ToString(initialFormattedValue));
        }
    }
    class MrDataGridViewLinkCell : DataGridViewLinkCell
    {
        public override object Clone()
        {
            DataGridViewLinkCell cell = (DataGridViewLinkCell)base.Clone();
            cell.UseColumnTextForLinkValue = this.UseColumnTextForLinkValue;
            return cell;
        }
    }
    public class MrRadioButton : System.Windows.Forms.RadioButton
    {
        public MrRadioButton()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
    public class MrButton : System.Windows.Forms.Button
    {
        public MrButton()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);        
        }
        /// <summary>
        /// The colours are forced when the handle is created, overriding values set earlier.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            this.BackColor = Color.White;
            this.ForeColor = Color.Black;
            // Mono draws no line of a button's text that does not fit its height whole (a 21 px
            // button in Verdana 8.25); Windows draws it clipped. .NET has no such field.
            System.Reflection.FieldInfo format = typeof(ButtonBase).GetField("text_format_flags", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            if (format != null)
                format.SetValue(this, (TextFormatFlags)format.GetValue(this) & ~TextFormatFlags.TextBoxControl);
        }
    }
}
