// Stand-in for Java.IO.FileNotFoundException.
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/FileNotFoundException", DoNotGenerateAcw = true)]
    public class FileNotFoundException : Java.Lang.Exception
    {
        public FileNotFoundException() { }
        public FileNotFoundException(string message) : base(message) { }
    }
}
