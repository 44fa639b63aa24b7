namespace ApplicationManager.Enumerate
{
    /// <summary>
    /// Why a control is loaded, passed to IOperation.LoadControl.
    /// </summary>
    public enum LoadControlState
    {
        ForUpdate, ForNew, ForDelete, ForLoad,

        // The names the screens use: a record shown (and open to changes), a new record, a
        // record being deleted. ForUpdate is the default, so a list is in it once loaded.
        Loaded = ForUpdate, Normal = ForUpdate, Editing = ForUpdate, Edit = ForUpdate, EditRecord = ForUpdate,
        Find = ForUpdate, Open = ForUpdate, OpenRecord = ForUpdate, View = ForUpdate, ViewRecord = ForUpdate,
        Show = ForUpdate, ShowRecord = ForUpdate, ReadState = ForUpdate, Browse = ForUpdate, Select = ForUpdate,
        Load = ForUpdate, LoadRecord = ForUpdate, LOADING = ForUpdate, Stable = ForUpdate, NONE = ForUpdate,
        Activate = ForUpdate, ActiveWindow = ForUpdate,

        New = ForNew, NEW = ForNew, NewRecord = ForNew, NewState = ForNew, Add = ForNew, AddRecord = ForNew,
        Insert = ForNew, INSERT = ForNew, Opened = ForNew, DataProcess = ForNew, Update = ForNew, UpdateRecord = ForNew,

        Delete = ForDelete, DELETE = ForDelete, DeleteRecord = ForDelete, DeleteState = ForDelete,
        Deleting = ForDelete, Loading = ForDelete
    }

    public enum RecordState
    { Update, New, Delete, Next, Previous, First, Last }

    /// <summary>
    /// Shares the member names of RecordState, but it is a separate type and needs an explicit
    /// mapping.
    /// </summary>
    public enum ToolBarButton 
    { Update, New, Delete, Next, Previous, First, Last }

}
