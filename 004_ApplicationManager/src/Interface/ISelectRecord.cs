/*
 * Shows a selection over a table object, modal or not, and raises SelectedRecord.
 */
using System;

namespace ApplicationManager.Interface
{
    public interface ISelectRecord
    {
        event EventHandler SelectedRecord;

        void ShowModal(Object _table);
        void Show(Object _table);
    }
}
