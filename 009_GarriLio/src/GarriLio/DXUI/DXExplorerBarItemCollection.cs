namespace GarriLio.DXUI
{
    using System.Collections.Generic;

    /// <summary>
    /// The items of a bar; also carried in an item's Tag as the list the centre menu shows.
    /// </summary>
    public class DXExplorerBarItemCollection : List<DXExplorerBarItem>
    {
    }
}
