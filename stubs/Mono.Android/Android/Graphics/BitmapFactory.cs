// Stand-in for Android.Graphics.BitmapFactory: makes a bitmap from encoded image bytes.
using System.Threading.Tasks;
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
    public class BitmapFactory : Java.Lang.Object
    {
        /// <summary>Null when there are no bytes to decode, as on the device; a PNG gives its picture, other images a blank one.</summary>
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            return data == null || length <= 0 ? null : Bitmap.DecodePng(data, offset, length) ?? new Bitmap();
        }

        /// <summary>The stream's bytes, read to the end; null when it holds none.</summary>
        public static Bitmap DecodeStream(System.IO.Stream stream)
        {
            var bytes = new System.IO.MemoryStream();
            stream.CopyTo(bytes);
            return DecodeByteArray(bytes.ToArray(), 0, (int)bytes.Length);
        }

        /// <summary>An image resource; the drawables here are blank placeholders, so a blank bitmap.</summary>
        public static Bitmap DecodeResource(Android.Content.Res.Resources res, int id)
        {
            res.GetResourceFile(id);
            return new Bitmap();
        }

        /// <summary>Fills the options' size from a PNG header; with InJustDecodeBounds only that, and no bitmap.</summary>
        public static Task<Bitmap> DecodeByteArrayAsync(byte[] data, int offset, int length, Options opts)
        {
            if (opts != null && data != null && length >= 24 && data[offset + 1] == 'P' && data[offset + 2] == 'N' && data[offset + 3] == 'G')
            {
                opts.OutWidth = data[offset + 16] << 24 | data[offset + 17] << 16 | data[offset + 18] << 8 | data[offset + 19];
                opts.OutHeight = data[offset + 20] << 24 | data[offset + 21] << 16 | data[offset + 22] << 8 | data[offset + 23];
            }
            return Task.FromResult(opts != null && opts.InJustDecodeBounds ? null : DecodeByteArray(data, offset, length));
        }

        public class Options : Java.Lang.Object
        {
            public bool InJustDecodeBounds { get; set; }
            public int InSampleSize { get; set; }
            public int OutWidth { get; set; }
            public int OutHeight { get; set; }
        }
    }
}
