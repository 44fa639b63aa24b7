namespace WindowsControls.TabControl
{
    /// <summary>
    /// Handles custom drawing of <see cref="TabControlEx"/> tabs.
    /// </summary>
    public delegate void TabDrawItemEventHandler(object sender, TabDrawItemEventArgs e);
}
