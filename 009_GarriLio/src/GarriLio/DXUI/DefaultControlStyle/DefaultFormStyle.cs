/*
 * Exposes one shared FormStateStyle, with a SteelBlue caption and a DimGray border by default,
 * whose colours can be changed but which cannot itself be replaced.
 */
namespace GarriLio.DXUI.DefaultControlStyle
{
    using System.Drawing;

    /// <summary>
    /// Program-wide colours of DXForm while it is active.
    /// </summary>
    public static class DefaultFormStyle
    {
        private static FormStateStyle _activeStyle = new FormStateStyle();

        public static FormStateStyle ActiveStyle
        {
            // Returns the same instance on every call, so a change made through it reaches every
            // later reader.
            get { return _activeStyle; }
        }
    }

    public class FormStateStyle
    {
        private Color _captionBackColor = Color.SteelBlue;

        private Color _borderColor = Color.DimGray;

        public Color CaptionBackColor
        {
            get { return _captionBackColor; }
            set { _captionBackColor = value; }
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; }
        }
    }
}
