using System;
using System.Windows.Forms;

namespace ApplicationManager.Controls
{
    /// <summary>
    /// Raised with the value chosen in a combo box column.
    /// </summary>
    public delegate void ComboBoxColumValueHandler(Object sender,Object value);

    public delegate DialogResult DialogResultHandler(String _message,string _caption, MessageBoxButtons _buttons, MessageBoxIcon _icon);

    /// <summary>
    /// Interface language codes; the numeric values are fixed. English and EnglishUnitedState are
    /// other names of EU (English), so the language table has a column under each name.
    /// </summary>
    public enum EMLanguage
    {
        TR = 0,
        EU = 1,
        DU = 2,
        RU = 3,
        English = EU,
        EnglishUnitedState = EU,
    }

    public delegate void LoadControlHandler(Object sender);
    public delegate void OperationHandler();
}
