/*
 * Loads images by name from the assembly's embedded resources through one ResourceManager, created
 * on first use of the class.
 */
namespace CymeRex.Plugins.CustomerManagement.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// The plug-in's images, read from Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager resourceManager = new ResourceManager("CymeRex.Plugins.CustomerManagement.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap unknowUser
        {
            // GetObject returns null for an unknown name, so this returns null too.
            get { return (Bitmap)resourceManager.GetObject("unknowUser"); }
        }
    }
}
