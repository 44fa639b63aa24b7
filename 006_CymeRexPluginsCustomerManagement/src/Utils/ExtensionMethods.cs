using System.Globalization;

namespace EMFramework.Utils
{
    /// <summary>
    /// Card numbers between their hexadecimal and decimal text.
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary>
        /// Reads hexadecimal text; false when it is not hexadecimal.
        /// </summary>
        public static bool ToDec(this string hex, out long value)
        {
            return long.TryParse(hex.Trim(), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// Decimal text as upper-case hexadecimal, or "" when it is not a number.
        /// </summary>
        public static string ToHex(this string dec)
        {
            long value;
            return long.TryParse(dec.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out value) ? value.ToString("X") : "";
        }
    }
}
