// Stand-in for Android.Graphics.ImageDecoder: decodes an image a content URI names into a bitmap.
using Android.Content;
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/ImageDecoder", DoNotGenerateAcw = true)]
    public sealed class ImageDecoder : Java.Lang.Object
    {
        public static Source CreateSource(ContentResolver cr, Android.Net.Uri uri)
        {
            return new Source(cr, uri);
        }

        public static Bitmap DecodeBitmap(Source src)
        {
            var data = src.Resolver.ReadAllBytes(src.Uri);
            var bitmap = BitmapFactory.DecodeByteArray(data, 0, data.Length);
            // Android throws Java.IO.IOException when decoding fails, but this stub throws
            // System.IO.IOException.
            if (bitmap == null)
                throw new System.IO.IOException("Unable to decode " + src.Uri);
            return bitmap;
        }

        public class Source : Java.Lang.Object
        {
            internal Source(ContentResolver resolver, Android.Net.Uri uri) { Resolver = resolver; Uri = uri; }
            internal ContentResolver Resolver { get; }
            internal Android.Net.Uri Uri { get; }
        }
    }
}
