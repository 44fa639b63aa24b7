using System;
using System.Windows.Forms;

namespace BradaZo.Controls
{
    /// <summary>
    /// Shows an exception's message in a message box.
    /// </summary>
    public static class EMMessageBox
    {
        public static DialogResult Show(Exception ex, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(ex.Message, caption, buttons, icon);
        }
    }

    /// <summary>
    /// Texts the screens show.
    /// </summary>
    public static class TextData
    {
        public const string ModuleErrorCaption = "HATA";
    }
}
