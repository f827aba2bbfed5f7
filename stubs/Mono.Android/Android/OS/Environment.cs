// Stand-in for Android.OS.Environment: the shared ("external") storage folders, here an "external" folder in the app's data folder.
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Environment", DoNotGenerateAcw = true)]
    public class Environment : Java.Lang.Object
    {
        public const string MediaMounted = "mounted";
        public const string MediaUnknown = "unknown";

        public static string DirectoryPictures => "Pictures";
        public static string DirectoryDocuments => "Documents";

        private static string ExternalRoot => System.IO.Path.Combine(Android.Content.Context.DataFolder, "external");

        public static Java.IO.File GetExternalStoragePublicDirectory(string type)
        {
            // A null type gives the root here; Android throws.
            return new Java.IO.File(System.IO.Path.Combine(ExternalRoot, type ?? ""));
        }

        public static string GetExternalStorageState(Java.IO.File path)
        {
            var root = System.IO.Path.GetFullPath(ExternalRoot);
            return path != null && path.AbsolutePath.StartsWith(root) ? MediaMounted : MediaUnknown;
        }
    }
}
