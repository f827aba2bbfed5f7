// Stand-in for AndroidX.Core.Content.FileProvider: hands out content URIs for the app's files.
using Android.Content;
using Android.Runtime;

namespace AndroidX.Core.Content
{
    [Register("androidx/core/content/FileProvider", DoNotGenerateAcw = true)]
    public class FileProvider : Java.Lang.Object
    {
        /// <summary>content://AUTHORITY/root/PATH, the file shared whole under the provider's root path.</summary>
        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file)
        {
            return Android.Net.Uri.Parse("content://" + authority + "/root" + file.AbsolutePath.Replace('\\', '/'));
        }
    }
}
