// Stand-in for Android.Graphics.BitmapFactory: makes a bitmap from encoded image bytes.
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
    public class BitmapFactory : Java.Lang.Object
    {
        /// <summary>Null when there are no bytes to decode, as on the device.</summary>
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            return data == null || length <= 0 ? null : new Bitmap();
        }
    }
}
