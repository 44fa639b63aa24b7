namespace WindowsControls.TabControl
{
    /// <summary>
    /// Defines the tab header orientation.
    /// </summary>
    public enum TabsLayout
    {
        /// <summary>
        /// Tab headers will be positioned on the top side of the control.
        /// </summary>
        Top,
        /// <summary>
        /// Tab headers will be positioned on the bottom side of the control.
        /// </summary>
        Bottom,
        /// <summary>
        /// Tab headers will be positioned on the left side of the control.
        /// </summary>
        Left,
        /// <summary>
        /// Tab headers will be positioned on the right side of the control.
        /// </summary>
        Right,
        /// <summary>
        /// Names the designers use for one row of tab headers on the top side.
        /// </summary>
        Normal = Top,
        Straight = Top,
        Filled = Top,
        Stretch = Top,
        Stacked = Top,
        MultiRow = Top,
        LeftRight = Top
    }
}
