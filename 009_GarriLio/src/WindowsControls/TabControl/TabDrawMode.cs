namespace WindowsControls.TabControl
{
    /// <summary>
    /// Defines the mode for drawing individual tab headers.
    /// </summary>
    public enum TabDrawMode
    {
        /// <summary>
        /// Tab headers are normally rendered.
        /// </summary>
        Normal,
        /// <summary>
        /// Tab headers are rendered using a gradient color techniques, filling the tab surface with a blend of two colors.
        /// </summary>
        Gradient,
        /// <summary>
        /// Names the designers use: Default is Normal; the owner-draw spellings are drawn like
        /// Gradient, since the DrawItem event is chosen by UserDraw, not by this mode.
        /// </summary>
        Default = Normal,
        OwnerDraw = Gradient,
        OwnerDrawFixed = Gradient,
        OwnerDrawnFixed = Gradient
    }
}
