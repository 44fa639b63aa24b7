using System.Windows.Forms;

namespace CymeRex.Plugins
{
    /// <summary>
    /// Text column of the plug-in grids whose cells the screens fill with formatted text, such as
    /// a meal or shift time range.
    /// </summary>
    public class DataGridViewFormatColumn : DataGridViewTextBoxColumn
    {
    }
}
