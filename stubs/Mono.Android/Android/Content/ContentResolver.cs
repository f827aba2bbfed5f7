// Stand-in for Android.Content.ContentResolver: the app's one resolver; it reads the files that
// file:// URIs and FileProvider's content URIs name.
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/ContentResolver", DoNotGenerateAcw = true)]
    public class ContentResolver : Java.Lang.Object
    {
        internal static readonly ContentResolver Instance = new ContentResolver();

        /// <summary>The bytes of a file:// URI or of a content URI FileProvider gave (stand-in only).</summary>
        internal byte[] ReadAllBytes(Android.Net.Uri uri)
        {
            var text = uri.ToString();
            var path = text.StartsWith("file://") ? text.Substring(7)
                : text.StartsWith("content://") && text.IndexOf("/root/", 10) > 0 ? text.Substring(text.IndexOf("/root/", 10) + 5)
                : null;
            if (path == null || !System.IO.File.Exists(path))
                throw new Java.IO.FileNotFoundException("No content provider: " + text);
            return System.IO.File.ReadAllBytes(path);
        }
    }
}
