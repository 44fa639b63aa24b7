namespace WindowsControls.TabControl
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Drawing and window helpers of the tab control.
    /// </summary>
    internal static class StaticPaint
    {
        /// <summary>
        /// Draws img scaled into rect, greyed out when disabled is set.
        /// </summary>
        internal static void DrawImage(Graphics g, Image img, Rectangle rect, bool disabled)
        {
            if (!disabled)
            {
                g.DrawImage(img, rect);
                return;
            }
            using (Bitmap scaled = new Bitmap(img, rect.Size))
            {
                ControlPaint.DrawImageDisabled(g, scaled, rect.X, rect.Y, Color.Transparent);
            }
        }

        [DllImport("user32.dll")]
        internal static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
    }
}
