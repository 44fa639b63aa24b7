using System.Drawing.Imaging;
using System.IO;

namespace System.Drawing
{
    /// <summary>
    /// A picture between its stored bytes and an Image, under the names the personnel card calls.
    /// </summary>
    internal static class EMImageUtil
    {
        /// <summary>
        /// The image held in the bytes, or null for no bytes.
        /// </summary>
        public static Image ConvertImageToByte(byte[] data)
        {
            if (data == null || data.Length == 0)
                return null;
            using (MemoryStream stream = new MemoryStream(data))
            using (Image image = Image.FromStream(stream))
                return new Bitmap(image);
        }

        /// <summary>
        /// The image as PNG bytes.
        /// </summary>
        public static byte[] ConvertByteToImage(Image image)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
