// STAND-IN for Kobush.Windows.Forms.FormStyleManager, a library that skins the program's windows
// from a style file (.fsl) and that no registry reachable here serves. It applies no skin: the
// windows keep their standard look.
namespace Kobush.Windows.Forms
{
    public static class FormStyleManager
    {
        /// <summary>
        /// Would load the style file and skin every window from then on.
        /// </summary>
        public static void Load(string fileName)
        {
        }
    }
}
