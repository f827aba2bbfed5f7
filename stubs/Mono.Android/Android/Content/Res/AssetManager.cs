// Stand-in for Android.Content.Res.AssetManager: reads the app's assets from a folder
// (ANDROID_ASSETS_DIR, or Assets beside the program; the host may set Folder).
using System;
using System.IO;
using System.Linq;
using Android.Runtime;

namespace Android.Content.Res
{
    [Register("android/content/res/AssetManager", DoNotGenerateAcw = true)]
    public sealed class AssetManager : Java.Lang.Object
    {
        internal static readonly AssetManager Instance = new AssetManager();

        private static string _folder;

        /// <summary>The assets folder (stand-in only).</summary>
        public static string Folder
        {
            get
            {
                return _folder ?? System.Environment.GetEnvironmentVariable("ANDROID_ASSETS_DIR")
                    ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Assets");
            }
            set { _folder = value; }
        }

        public Stream Open(string fileName)
        {
            var path = Path.Combine(Folder, fileName);
            if (!File.Exists(path))
                throw new FileNotFoundException(fileName);
            return File.OpenRead(path);
        }

        public string[] List(string path)
        {
            var dir = Path.Combine(Folder, path);
            return Directory.Exists(dir) ? Directory.GetFileSystemEntries(dir).Select(Path.GetFileName).ToArray() : new string[0];
        }
    }
}
