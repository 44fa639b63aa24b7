namespace GarriLio.Framework
{
    using System;
    using System.Drawing;

    /// <summary>
    /// Colour helpers of the painters.
    /// </summary>
    public static class DXColorManager
    {
        /// <summary>
        /// Scales the red, green and blue channels by factor, kept within 0..255; alpha is kept.
        /// A factor above 1 lightens, below 1 darkens.
        /// </summary>
        public static Color ModifyBrightness(Color color, double factor)
        {
            return Color.FromArgb(color.A, Scale(color.R, factor), Scale(color.G, factor), Scale(color.B, factor));
        }

        private static int Scale(int channel, double factor)
        {
            return Math.Max(0, Math.Min(255, (int)(channel * factor)));
        }
    }
}
