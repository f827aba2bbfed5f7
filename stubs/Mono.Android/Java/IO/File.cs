// Stand-in for Java.IO.File: a path on the device's file system (the host's own files).
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/File", DoNotGenerateAcw = true)]
    public partial class File : Java.Lang.Object
    {
        public File(string pathname) { Path = pathname; }
        protected File(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public File(File parent, string child) : this(System.IO.Path.Combine(parent.Path, child)) { }
        public File(string parent, string child) : this(System.IO.Path.Combine(parent, child)) { }

        public string Path { get; }
        /// <summary>
        /// GetFullPath resolves '..' parts, which Java's getAbsolutePath keeps.
        /// </summary>
        public string AbsolutePath => System.IO.Path.GetFullPath(Path);
        public string Name => System.IO.Path.GetFileName(Path);

        public bool Exists() { return System.IO.File.Exists(Path) || System.IO.Directory.Exists(Path); }

        public long Length() { return System.IO.File.Exists(Path) ? new System.IO.FileInfo(Path).Length : 0; }

        public bool Mkdirs()
        {
            if (System.IO.Directory.Exists(Path))
                return false;
            System.IO.Directory.CreateDirectory(Path);
            return true;
        }

        public bool Delete()
        {
            // A directory is never deleted here; Java's delete removes an empty one too.
            if (!System.IO.File.Exists(Path))
                return false;
            System.IO.File.Delete(Path);
            return true;
        }

        public override string ToString() { return Path; }
    }
}
