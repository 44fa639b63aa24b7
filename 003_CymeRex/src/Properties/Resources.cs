/*
 * Gives typed access to the images and one text in the assembly's embedded resources. A single
 * shared ResourceManager looks each item up by name every time a property is read, and each image
 * is cast to Bitmap.
 */
namespace CymeRex.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// The program's images and texts, read from Resources.resx.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The base name must match the embedded resource's full name in this assembly, or lookups
        /// throw MissingManifestResourceException.
        /// </summary>
        private static readonly ResourceManager resourceManager = new ResourceManager("CymeRex.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap logo_buyuk
        {
            get { return (Bitmap)resourceManager.GetObject("logo_buyuk"); }
        }

        internal static Bitmap logo_kucuk
        {
            get { return (Bitmap)resourceManager.GetObject("logo_kucuk"); }
        }

        internal static Bitmap Help
        {
            get { return (Bitmap)resourceManager.GetObject("Help"); }
        }

        internal static Bitmap LaST__Cobalt__Run
        {
            get { return (Bitmap)resourceManager.GetObject("LaST__Cobalt__Run"); }
        }

        /// <summary>
        /// How to reach the maker, shown under About.
        /// </summary>
        internal static string Cominication
        {
            // GetString looks up the current UI culture and returns null for a name that is not
            // there.
            get { return resourceManager.GetString("Cominication"); }
        }
    }
}
