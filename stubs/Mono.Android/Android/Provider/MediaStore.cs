// Stand-in for Android.Provider.MediaStore: the media provider's intent names and image reading.
using Android.Content;
using Android.Graphics;
using Android.Runtime;

namespace Android.Provider
{
    [Register("android/provider/MediaStore", DoNotGenerateAcw = true)]
    public sealed class MediaStore : Java.Lang.Object
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
        public const string ExtraOutput = "output";

        public sealed class Images : Java.Lang.Object
        {
            public sealed class Media : Java.Lang.Object
            {
                public static Bitmap GetBitmap(ContentResolver cr, Android.Net.Uri url)
                {
                    var data = cr.ReadAllBytes(url);
                    return BitmapFactory.DecodeByteArray(data, 0, data.Length);
                }
            }
        }
    }
}
