namespace GarriLio.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// The library's images, read from Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager resourceManager = new ResourceManager("GarriLio.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap _3D_GEARS_GEAR11
        {
            get { return (Bitmap)resourceManager.GetObject("_3D_GEARS_GEAR11"); }
        }

        /// <summary>
        /// Strip of two 16x16 images: the right arrow, then the left arrow of the tab control.
        /// </summary>
        internal static Bitmap TabIcons
        {
            get { return (Bitmap)resourceManager.GetObject("TabIcons"); }
        }

        internal static Icon navigate_cross
        {
            get { return (Icon)resourceManager.GetObject("navigate_cross"); }
        }
    }
}
