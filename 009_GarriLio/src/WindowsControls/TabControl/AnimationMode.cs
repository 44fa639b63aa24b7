namespace WindowsControls.TabControl
{
    /// <summary>
    /// Defines the tab header animation modes.
    /// </summary>
    public enum AnimationMode
    {
        /// <summary>
        /// No animation will be carried out during tab change.
        /// </summary>
        None,
        /// <summary>
        /// A slide animation will be carried out on tab headers during tab change.
        /// </summary>
        Slide,
        /// <summary>
        /// A fade animation will be carried out on tab headers during tab change.
        /// </summary>
        Fade
    }
}
