namespace GarriLio.DXUI
{
    using System.Drawing;
    using System.Windows.Forms;
    using GarriLio.DXUI.DefaultControlStyle;

    /// <summary>
    /// Dialog window of the library: a Form framed in the active style's border colour.
    /// </summary>
    public class DXForm : Form
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(DefaultFormStyle.ActiveStyle.BorderColor))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
            }
        }
    }
}
