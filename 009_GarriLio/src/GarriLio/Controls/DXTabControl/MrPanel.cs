namespace GarriLio.Controls.DXTabControl
{
    using System.Windows.Forms;

    /// <summary>
    /// The panel that holds the shown page of a TabControlEx.
    /// </summary>
    public class MrPanel : Panel
    {
    }
}
