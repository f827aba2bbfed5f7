// Stand-in for Android.OS.ParcelFileDescriptor: an open file that can be handed on.
using Android.Runtime;
using Java.IO;

namespace Android.OS
{
    [Register("android/os/ParcelFileDescriptor", DoNotGenerateAcw = true)]
    public class ParcelFileDescriptor : Java.Lang.Object
    {
        internal ParcelFileDescriptor(string path) { FileDescriptor = new FileDescriptor(path); }

        public FileDescriptor FileDescriptor { get; }

        /// <summary>The path of the file (stand-in only).</summary>
        internal string Path => FileDescriptor.Path;

        public static ParcelFileDescriptor Open(File file, ParcelFileMode mode)
        {
            if ((mode & (ParcelFileMode.WriteOnly | ParcelFileMode.ReadWrite | ParcelFileMode.Create)) == 0 && !file.Exists())
                throw new FileNotFoundException(file.Path);
            return new ParcelFileDescriptor(file.Path);
        }

        public void Close() { }
    }
}
