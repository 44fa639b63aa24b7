namespace WindowsControls.TabControl
{
    using System.Windows.Forms.Design;

    /// <summary>
    /// Lets the forms designer drop controls on a TabControlEx.
    /// </summary>
    internal class TabControlDesigner : ParentControlDesigner
    {
    }
}
