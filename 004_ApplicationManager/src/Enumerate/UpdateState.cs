namespace ApplicationManager.Enumerate
{
    /// <summary>
    /// Why a control is loaded, passed to IOperation.LoadControl.
    /// </summary>
    public enum LoadControlState
    { ForUpdate, ForNew, ForDelete, ForLoad }

    public enum RecordState
    { Update, New, Delete, Next, Previous, First, Last }

    /// <summary>
    /// Shares the member names of RecordState, but it is a separate type and needs an explicit
    /// mapping.
    /// </summary>
    public enum ToolBarButton 
    { Update, New, Delete, Next, Previous, First, Last }

}
