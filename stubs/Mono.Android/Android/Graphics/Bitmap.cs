// Stand-in for Android.Graphics.Bitmap: a picture in memory, width by height ARGB pixels. Compress
// writes it as a PNG file (stored, not deflated, but readable by any PNG reader).
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
    public sealed partial class Bitmap : Java.Lang.Object
    {
        private int[] _pixels = new int[0];

        internal Bitmap() { }

        private Bitmap(int width, int height, Config config)
        {
            Width = width;
            Height = height;
            BitmapConfig = config;
            _pixels = new int[Math.Max(0, width) * Math.Max(0, height)];
        }

        public int Width { get; private set; }
        public int Height { get; private set; }
        public Config BitmapConfig { get; private set; } = Config.Argb8888;
        public bool IsRecycled { get; private set; }
        /// <summary>
        /// Every bitmap here starts mutable, decoded ones included, and no method checks the flag;
        /// Android's BitmapFactory gives immutable bitmaps by default, and SetPixel, SetPixels and
        /// EraseColor throw on them.
        /// </summary>
        public bool IsMutable { get; private set; } = true;

        public static Bitmap CreateBitmap(int width, int height, Config config)
        {
            if (width <= 0 || height <= 0)
                throw new ArgumentException("width and height must be > 0");
            return new Bitmap(width, height, config);
        }

        /// <summary>Scales by picking the nearest source pixel.</summary>
        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter)
        {
            // The filter flag is ignored and each result pixel copies the nearest source pixel,
            // where Android smooths with bilinear filtering when it is true; scaling a 4-wide row
            // to 2 reads source columns 0 and 2 (x*4/2).
            var dst = CreateBitmap(dstWidth, dstHeight, src.BitmapConfig);
            for (var y = 0; y < dstHeight; y++)
                for (var x = 0; x < dstWidth; x++)
                    dst._pixels[y * dstWidth + x] = src._pixels[(y * src.Height / dstHeight) * src.Width + (x * src.Width / dstWidth)];
            return dst;
        }

        public Bitmap Copy(Config config, bool isMutable)
        {
            // Only the config label changes and the ARGB values are copied as they are, where
            // Android converts them, so copying to Alpha8 or Rgb565 loses nothing here.
            var copy = new Bitmap(Width, Height, config) { IsMutable = isMutable };
            Array.Copy(_pixels, copy._pixels, _pixels.Length);
            return copy;
        }

        /// <summary>The alpha of each pixel alone (black with that alpha); the paint and offset are not used.</summary>
        public Bitmap ExtractAlpha(Paint paint, int[] offsetXY)
        {
            var alpha = new Bitmap(Width, Height, Config.Alpha8);
            for (var i = 0; i < _pixels.Length; i++)
                alpha._pixels[i] = _pixels[i] & unchecked((int)0xFF000000);
            return alpha;
        }

        /// <summary>
        /// There is no bounds check: an x past the width reads the next row, and a recycled bitmap
        /// throws IndexOutOfRangeException, where Android throws IllegalArgumentException or
        /// IllegalStateException.
        /// </summary>
        public int GetPixel(int x, int y) { return _pixels[y * Width + x]; }

        public void SetPixel(int x, int y, int color) { _pixels[y * Width + x] = color; }

        public void GetPixels(int[] pixels, int offset, int stride, int x, int y, int width, int height)
        {
            for (var row = 0; row < height; row++)
                Array.Copy(_pixels, (y + row) * Width + x, pixels, offset + row * stride, width);
        }

        public void SetPixels(int[] pixels, int offset, int stride, int x, int y, int width, int height)
        {
            for (var row = 0; row < height; row++)
                Array.Copy(pixels, offset + row * stride, _pixels, (y + row) * Width + x, width);
        }

        public void EraseColor(int color)
        {
            for (var i = 0; i < _pixels.Length; i++)
                _pixels[i] = color;
        }

        public void Recycle()
        {
            IsRecycled = true;
            _pixels = new int[0];
        }

        /// <summary>Writes the bitmap to the stream as a PNG, whatever the format asked for.</summary>
        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            // A recycled bitmap gives false here, where Android throws IllegalStateException.
            if (IsRecycled)
                return false;
            var png = Png.Encode(Width, Height, _pixels);
            stream.Write(png, 0, png.Length);
            return true;
        }

        public Task<bool> CompressAsync(CompressFormat format, int quality, Stream stream)
        {
            return Task.FromResult(Compress(format, quality, stream));
        }

        [Register("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
        public sealed class Config : Java.Lang.Object
        {
            private readonly string _name;
            private Config(string name) { _name = name; }

            public static readonly Config Alpha8 = new Config("ALPHA_8");
            public static readonly Config Rgb565 = new Config("RGB_565");
            public static readonly Config Argb8888 = new Config("ARGB_8888");

            public override string ToString() { return _name; }
        }

        [Register("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw = true)]
        public sealed class CompressFormat : Java.Lang.Object
        {
            private readonly string _name;
            private CompressFormat(string name) { _name = name; }

            public static readonly CompressFormat Jpeg = new CompressFormat("JPEG");
            public static readonly CompressFormat Png = new CompressFormat("PNG");
            public static readonly CompressFormat Webp = new CompressFormat("WEBP");

            public override string ToString() { return _name; }
        }

        /// <summary>The picture in PNG bytes (8-bit RGB or RGBA, as Compress writes them); null for other bytes.</summary>
        internal static Bitmap DecodePng(byte[] data, int offset, int length)
        {
            return Png.Decode(data, offset, length);
        }

        /// <summary>PNG writing: RGBA rows in stored zlib blocks; reading of 8-bit RGB and RGBA.</summary>
        private static class Png
        {
            public static Bitmap Decode(byte[] data, int offset, int length)
            {
                if (length < 33 || data[offset + 1] != 'P' || data[offset + 2] != 'N' || data[offset + 3] != 'G')
                    return null;
                int width = 0, height = 0, channels = 0;
                var idat = new MemoryStream();
                for (var pos = offset + 8; pos + 8 <= offset + length;)
                {
                    var len = ReadInt(data, pos);
                    var type = System.Text.Encoding.ASCII.GetString(data, pos + 4, 4);
                    if (type == "IHDR")
                    {
                        width = ReadInt(data, pos + 8);
                        height = ReadInt(data, pos + 12);
                        channels = data[pos + 16] == 8 && data[pos + 17] == 6 ? 4 : data[pos + 16] == 8 && data[pos + 17] == 2 ? 3 : 0;
                        if (channels == 0 || data[pos + 20] != 0)
                            return null;
                    }
                    else if (type == "IDAT")
                        idat.Write(data, pos + 8, len);
                    pos += 12 + len;
                }
                if (width <= 0 || height <= 0 || idat.Length < 2)
                    return null;
                var stride = width * channels;
                var raw = new byte[(stride + 1) * height];
                idat.Position = 2;
                using (var inflate = new System.IO.Compression.DeflateStream(idat, System.IO.Compression.CompressionMode.Decompress))
                    for (int read, got = 0; got < raw.Length && (read = inflate.Read(raw, got, raw.Length - got)) > 0;)
                        got += read;
                var bitmap = CreateBitmap(width, height, Config.Argb8888);
                var prev = new byte[stride];
                var row = new byte[stride];
                for (var y = 0; y < height; y++)
                {
                    var filter = raw[y * (stride + 1)];
                    for (var i = 0; i < stride; i++)
                    {
                        int x = raw[y * (stride + 1) + 1 + i], a = i >= channels ? row[i - channels] : 0, b = prev[i], c = i >= channels ? prev[i - channels] : 0;
                        int p = a + b - c, pa = Math.Abs(p - a), pb = Math.Abs(p - b), pc = Math.Abs(p - c);
                        row[i] = (byte)(x + (filter == 1 ? a : filter == 2 ? b : filter == 3 ? (a + b) / 2 : filter == 4 ? (pa <= pb && pa <= pc ? a : pb <= pc ? b : c) : 0));
                    }
                    for (var x = 0; x < width; x++)
                    {
                        var i = x * channels;
                        var alpha = channels == 4 ? row[i + 3] : 255;
                        bitmap._pixels[y * width + x] = alpha << 24 | row[i] << 16 | row[i + 1] << 8 | row[i + 2];
                    }
                    var swap = prev; prev = row; row = swap;
                }
                return bitmap;
            }

            private static int ReadInt(byte[] data, int pos)
            {
                return data[pos] << 24 | data[pos + 1] << 16 | data[pos + 2] << 8 | data[pos + 3];
            }

            public static byte[] Encode(int width, int height, int[] argb)
            {
                var raw = new MemoryStream();
                for (var y = 0; y < height; y++)
                {
                    raw.WriteByte(0);
                    for (var x = 0; x < width; x++)
                    {
                        var c = argb[y * width + x];
                        raw.WriteByte((byte)(c >> 16));
                        raw.WriteByte((byte)(c >> 8));
                        raw.WriteByte((byte)c);
                        raw.WriteByte((byte)(c >> 24));
                    }
                }
                var data = raw.ToArray();

                var zlib = new MemoryStream();
                zlib.WriteByte(0x78);
                zlib.WriteByte(0x01);
                var pos = 0;
                do
                {
                    var len = Math.Min(65535, data.Length - pos);
                    zlib.WriteByte((byte)(pos + len >= data.Length ? 1 : 0));
                    zlib.WriteByte((byte)len);
                    zlib.WriteByte((byte)(len >> 8));
                    zlib.WriteByte((byte)~len);
                    zlib.WriteByte((byte)(~len >> 8));
                    zlib.Write(data, pos, len);
                    pos += len;
                } while (pos < data.Length);
                uint a = 1, b = 0;
                foreach (var d in data)
                {
                    a = (a + d) % 65521;
                    b = (b + a) % 65521;
                }
                WriteUInt(zlib, (b << 16) | a);

                var png = new MemoryStream();
                png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
                var header = new MemoryStream();
                WriteUInt(header, (uint)width);
                WriteUInt(header, (uint)height);
                header.Write(new byte[] { 8, 6, 0, 0, 0 }, 0, 5);
                Chunk(png, "IHDR", header.ToArray());
                Chunk(png, "IDAT", zlib.ToArray());
                Chunk(png, "IEND", new byte[0]);
                return png.ToArray();
            }

            private static void Chunk(Stream png, string type, byte[] data)
            {
                WriteUInt(png, (uint)data.Length);
                var typeAndData = new byte[4 + data.Length];
                for (var i = 0; i < 4; i++)
                    typeAndData[i] = (byte)type[i];
                Array.Copy(data, 0, typeAndData, 4, data.Length);
                png.Write(typeAndData, 0, typeAndData.Length);
                WriteUInt(png, Crc(typeAndData));
            }

            private static uint Crc(byte[] bytes)
            {
                var crc = 0xFFFFFFFFu;
                foreach (var t in bytes)
                {
                    crc ^= t;
                    for (var k = 0; k < 8; k++)
                        crc = (crc & 1) != 0 ? 0xEDB88320u ^ (crc >> 1) : crc >> 1;
                }
                return ~crc;
            }

            private static void WriteUInt(Stream s, uint v)
            {
                s.WriteByte((byte)(v >> 24));
                s.WriteByte((byte)(v >> 16));
                s.WriteByte((byte)(v >> 8));
                s.WriteByte((byte)v);
            }
        }
    }
}
