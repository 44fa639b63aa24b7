/*
 * Keeps five mutable values for one look, defaulting to a SteelBlue back, Gray border, White fade,
 * Black text and 8-point Verdana. The full constructor sets all five at once, and the properties
 * change them one by one.
 */
namespace GarriLio.Framework
{
    using System.Drawing;

    /// <summary>
    /// Colours and font of one state (normal, hover, disabled) of a control or an item.
    /// </summary>
    public class StateStyle
    {
        private Color _backColor = Color.SteelBlue;

        private Color _borderColor = Color.Gray;

        private Color _fadeColor = Color.White;

        /// <summary>
        /// Each default-constructed style creates its own Font object.
        /// </summary>
        private Font _font = new Font("Verdana", 8F);

        private Color _foreColor = Color.Black;

        public StateStyle()
        {
        }

        public StateStyle(Color backColor, Color borderColor, Color fadeColor, Font font, Color foreColor)
        {
            _backColor = backColor;
            _borderColor = borderColor;
            _fadeColor = fadeColor;
            // The font is stored as given, including null, and may be shared with the caller.
            _font = font;
            _foreColor = foreColor;
        }

        public Color BackColor
        {
            get { return _backColor; }
            set { _backColor = value; }
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; }
        }

        public Color FadeColor
        {
            get { return _fadeColor; }
            set { _fadeColor = value; }
        }

        public Font Font
        {
            get { return _font; }
            set { _font = value; }
        }

        public Color ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; }
        }
    }
}
