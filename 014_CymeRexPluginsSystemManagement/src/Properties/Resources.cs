/*
 * Each property looks up a bitmap by its own name on every read, through one ResourceManager
 * created when the class is first used, so callers get a fresh object per access.
 */
namespace CymeRex.Plugins.SystemManagement.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// The plug-in's images, read from Resources.resx.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The base name has to match the embedded resources name exactly, or every getter fails
        /// with a missing-resource exception.
        /// </summary>
        private static readonly ResourceManager resourceManager = new ResourceManager("CymeRex.Plugins.SystemManagement.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap User_Card
        {
            // GetObject returns null for an unknown key, so a renamed entry gives a null Bitmap;
            // an entry of another type makes the cast throw.
            get { return (Bitmap)resourceManager.GetObject("User_Card"); }
        }

        internal static Bitmap Users
        {
            get { return (Bitmap)resourceManager.GetObject("Users"); }
        }

        internal static Bitmap İptal
        {
            get { return (Bitmap)resourceManager.GetObject("İptal"); }
        }

        internal static Bitmap Gloss_PNGLogof_Logon
        {
            get { return (Bitmap)resourceManager.GetObject("Gloss_PNGLogof_Logon"); }
        }

        internal static Bitmap LaST__Cobalt__Run
        {
            get { return (Bitmap)resourceManager.GetObject("LaST__Cobalt__Run"); }
        }

        internal static Bitmap LaST__Cobalt__DOS_Application
        {
            get { return (Bitmap)resourceManager.GetObject("LaST__Cobalt__DOS_Application"); }
        }
    }
}
