// Stand-in for Java.IO.FileDescriptor: an open file, here known by its path.
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/FileDescriptor", DoNotGenerateAcw = true)]
    public sealed class FileDescriptor : Java.Lang.Object
    {
        internal FileDescriptor(string path) { Path = path; }

        internal string Path { get; }

        public bool Valid() { return Path != null; }
    }
}
