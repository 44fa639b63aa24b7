namespace GarriLio.Framework
{
    using System.ComponentModel;

    /// <summary>
    /// Shows a DXStyle as an expandable group of its properties in the property grid.
    /// </summary>
    public class DXStyleConverter : ExpandableObjectConverter
    {
    }
}
