/*
 * Provides static helpers. DXFramework encodes an Image to JPEG bytes and decodes bytes back into
 * a separate Bitmap. DXColorManagerWheel converts between RGB and an HSV form in which hue,
 * saturation and value are all scaled to 0–255. Both HSV conversions use the same scaling, so
 * HSVtoRGB(RGBtoHSV(c)) comes back close to c, off only by truncation.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace GarriLio.Framework
{
    public class DXFramework
    {
        public DXFramework()
        {
        }

        /// <summary>
        /// 将图片转换为二进制
        /// </summary>
        /// <param name="_image">需要转换的图片</param>
        /// <returns>图片的二进制</returns>
        public static byte[] ConvertByteToImage(Image _image)
        {
            // The writer, reader and BinaryReader all wrap this one MemoryStream, and only their
            // BaseStream is used, so no text encoding touches the image bytes.
            System.IO.MemoryStream _stream = new System.IO.MemoryStream();
            System.IO.StreamWriter _writter = new System.IO.StreamWriter(_stream);
            System.IO.Stream _s = _writter.BaseStream;
            // JPEG encoding is lossy and has no alpha channel, so transparency and exact pixels
            // are lost; a null image throws NullReferenceException here.
            _image.Save(_s, System.Drawing.Imaging.ImageFormat.Jpeg);
            // Rewinds so the whole encoded image is read back; Length is the encoded size.
            _stream.Position = 0;
            _stream.Flush();
            System.IO.StreamReader _readter = new System.IO.StreamReader(_stream);
            System.IO.BinaryReader _bre = new System.IO.BinaryReader(_readter.BaseStream);
            byte[] _bytes = _bre.ReadBytes((int)_readter.BaseStream.Length);
            // Each wrapper closes the shared stream when it is closed.
            _bre.Close();
            _readter.Close();
            _writter.Close();
            _stream.Close();
            return _bytes;
        }

        /// <summary>
        /// 将二进制转换为图片
        /// </summary>
        /// <param name="_bytes">需要转换的二进制</param>
        /// <returns>图片</returns>
        public static Image ConvertImageToByte(byte[] _bytes)
        {
            // Null bytes make the MemoryStream constructor throw ArgumentNullException; data that
            // is not an image makes Image.FromStream throw ArgumentException.
            System.IO.MemoryStream _stream = new System.IO.MemoryStream(_bytes);
            _stream.Position = 0;
            _stream.Flush();
            System.IO.StreamReader _reader = new System.IO.StreamReader(_stream);
            Image _image;
            // An Image from FromStream needs its stream for as long as it lives, so the pixels are
            // copied into a new Bitmap and the source is disposed, which lets the stream be closed
            // below.
            using (Image _source = Image.FromStream(_reader.BaseStream))
            {
                _image = new Bitmap(_source);
            }
            _reader.Close();
            _stream.Close();
            _reader.Dispose();
            _stream.Dispose();
            return _image;
        }
    }

    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.DesignTimeVisible(false)]
    public class DXColorManagerWheel
    {
        /// <summary>
        /// HSV颜色模式
        /// </summary>
        public struct HSV
        {
            /// <summary>
            /// 初始化一个HSV实例
            /// </summary>
            /// <param name="H">色调</param>
            /// <param name="S">饱和度</param>
            /// <param name="V">亮度</param>
            public HSV(int H, int S, int V)
            {
                // Values are stored without range checks; the converters treat each one as 0–255.
                Hue = H;
                Saturation = S;
                this.value = V;
            }

            /// <summary>
            /// 色调
            /// </summary>
            public int Hue;
            /// <summary>
            /// 饱和度
            /// </summary>
            public int Saturation;
            /// <summary>
            /// 亮度
            /// </summary>
            public int value;

            /// <summary>
            /// 获取表示HSV颜色模式的字符串
            /// </summary>
            /// <returns>表示HSV颜色模式的字符串</returns>
            public override string ToString()
            {
                return string.Format("({0}, {1}, {2})", Hue, Saturation, value);
            }
        }

        /// <summary>
        /// RGB颜色模式
        /// </summary>
        public struct RGB
        {
            /// <summary>
            /// 初始化一个RGB实例
            /// </summary>
            /// <param name="R">红色</param>
            /// <param name="G">绿色</param>
            /// <param name="B">蓝色</param>
            public RGB(int R, int G, int B)
            {
                Red = R;
                Green = G;
                Blue = B;
            }
            /// <summary>
            /// 红色
            /// </summary>
            public int Red;
            /// <summary>
            /// 绿色
            /// </summary>
            public int Green;
            /// <summary>
            /// 蓝色
            /// </summary>
            public int Blue;

            /// <summary>
            /// 获取表示RGB颜色模式的字符串
            /// </summary>
            /// <returns>表示RGB颜色模式的字符串</returns>
            public override string ToString()
            {
                return string.Format("({0}, {1}, {2})", Red, Green, Blue);
            }
        }

        /// <summary>
        /// 将HSV颜色模式转换为颜色
        /// </summary>
        /// <param name="hsv">HSV颜色模式</param>
        /// <returns>颜色</returns>
        public static Color HSVtoColor(HSV hsv)
        {
            // Alpha is always 255 because the three-argument FromArgb is used; the clamping in
            // HSVtoRGB keeps FromArgb from throwing.
            RGB rgb = HSVtoRGB(hsv);
            return Color.FromArgb(rgb.Red, rgb.Green, rgb.Blue);
        }

        /// <summary>
        /// 将HSV颜色模式转换为颜色
        /// </summary>
        /// <param name="H">HSV颜色模式的色调</param>
        /// <param name="S">HSV颜色模式的饱和度</param>
        /// <param name="V">HSV颜色模式的亮度</param>
        /// <returns>颜色</returns>
        public static Color HSVtoColor(int H, int S, int V)
        {
            return HSVtoColor(new HSV(H, S, V));
        }

        /// <summary>
        /// 将HSV颜色模式转换为RGB颜色模式
        /// </summary>
        /// <param name="HSV">HSV颜色模式</param>
        /// <returns>RGB颜色模式</returns>
        public static RGB HSVtoRGB(HSV HSV)
        {
            double R = 0, G = 0, B = 0;
            // Hue 0–255 maps to degrees: 64 gives about 90.4°, and 255 gives 360, which the modulo
            // wraps to 0, red again. A negative Hue stays negative through %, matches no case and
            // yields black.
            double h = ((double)HSV.Hue / 255 * 360) % 360.0;
            double s = (double)HSV.Saturation / 255;
            double v = (double)HSV.value / 255;

            // With no saturation, every channel equals the value, which gives gray.
            if (s == 0)
            {
                R = v;
                G = v;
                B = v;
            }
            else
            {
                // The color circle is split into six 60° sectors. fractionalSector is how far into
                // its sector h lies, and p, q and t are the low, falling and rising channel levels
                // the switch picks from. Example: HSV(85, 255, 255) gives h 120, sector 2 and
                // fraction 0, so p and t are 0 and the result is (0, 255, 0).
                double sectorPos = h / 60.0;
                int sectorNumber = (int)(Math.Floor(sectorPos));
                double fractionalSector = sectorPos - sectorNumber;

                double p = v * (1.0 - s);
                double q = v * (1.0 - (s * fractionalSector));
                double t = v * (1.0 - (s * (1.0 - fractionalSector)));

                switch (sectorNumber)
                {
                    case 0:
                        R = v;
                        G = t;
                        B = p;
                        break;
                    case 1:
                        R = q;
                        G = v;
                        B = p;
                        break;
                    case 2:
                        R = p;
                        G = v;
                        B = t;
                        break;
                    case 3:
                        R = p;
                        G = q;
                        B = v;
                        break;
                    case 4:
                        R = t;
                        G = p;
                        B = v;
                        break;
                    case 5:
                        R = v;
                        G = p;
                        B = q;
                        break;
                }
            }

            // Truncates rather than rounds, so 0.999 becomes 254.
            R = (int)(R * 255);
            G = (int)(G * 255);
            B = (int)(B * 255);

            // Clamping covers inputs above 255 or below 0; for example, Saturation 300 makes p
            // negative, and it becomes 0.
            if (R > 255)
                R = 255;
            if (G > 255)
                G = 255;
            if (B > 255)
                B = 255;
            if (R < 0)
                R = 0;
            if (G < 0)
                G = 0;
            if (B < 0)
                B = 0;

            return new RGB((int)R, (int)G, (int)B);
        }

        /// <summary>
        /// 将HSV颜色模式转换为RGB颜色模式
        /// </summary>
        /// <param name="H">HSV颜色模式的色调</param>
        /// <param name="S">HSV颜色模式的饱和度</param>
        /// <param name="V">HSV颜色模式的亮度</param>
        /// <returns>RGB颜色模式</returns>
        public static RGB HSVtoRGB(int H, int S, int V)
        {
            return HSVtoRGB(new HSV(H, S, V));
        }

        /// <summary>
        /// 将RGB颜色模式转换为HSV颜色模式
        /// </summary>
        /// <param name="RGB">RGB颜色模式</param>
        /// <returns>HSV颜色模式</returns>
        public static HSV RGBtoHSV(RGB RGB)
        {
            double h = 0, s = 0, v = 0;
            double r = (double)RGB.Red / 255;
            double g = (double)RGB.Green / 255;
            double b = (double)RGB.Blue / 255;

            // Value is the largest channel, and saturation is the spread divided by it; black or
            // any gray leaves hue and saturation at 0.
            double min = Math.Min(Math.Min(r, g), b);
            double max = v = Math.Max(Math.Max(r, g), b);

            double delta = max - min;
            if (max == 0 || delta == 0)
            {
                s = 0;
                h = 0;
            }
            else
            {
                s = delta / max;
                // Hue comes from whichever channel is largest and lies between -1 and 5 in 60°
                // units; on a tie, red wins over green and green over blue.
                if (r == max)
                {
                    h = (g - b) / delta;
                }
                else if (g == max)
                {
                    h = 2 + (b - r) / delta;
                }
                else
                {
                    h = 4 + (r - g) / delta;
                }
            }
            h *= 60;
            // Negative hues from the red sector wrap into 300–360°.
            if (h < 0)
            {
                h += 360;
            }
            // Degrees are scaled back to 0–255 and truncated; for example, RGB(0, 255, 0) gives h
            // 120 and HSV(85, 255, 255), the input of the HSVtoRGB example.
            return new HSV((int)((h / 360) * 255), (int)(s * 255), (int)(v * 255));
        }
    }
}
