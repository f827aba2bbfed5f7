// Stand-in for Android.OS.StatFs: free and total space of the file system that holds a path (here the drive of the app's data folder).
using System.IO;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/StatFs", DoNotGenerateAcw = true)]
    public class StatFs : Java.Lang.Object
    {
        private const int Block = 4096;
        private readonly DriveInfo _drive;

        public StatFs(string path)
        {
            _drive = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(Directory.Exists(path) ? path : Android.Content.Context.DataFolder)));
        }

        public long BlockSizeLong => Block;
        public int BlockSize => Block;
        public long AvailableBlocksLong => _drive.AvailableFreeSpace / Block;
        public int AvailableBlocks => (int)System.Math.Min(int.MaxValue, AvailableBlocksLong);
    }
}
