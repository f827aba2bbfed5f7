// Stand-in for Java.IO.FileOutputStream: writes a file of the host's file system.
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/FileOutputStream", DoNotGenerateAcw = true)]
    public class FileOutputStream : OutputStream
    {
        private System.IO.FileStream _stream;

        public FileOutputStream(File file) : this(file.Path) { }
        public FileOutputStream(FileDescriptor fdObj) : this(fdObj.Path) { }

        public FileOutputStream(string name)
        {
            // Missing parent folders are created here; Java's FileOutputStream throws
            // FileNotFoundException instead.
            var folder = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(name));
            System.IO.Directory.CreateDirectory(folder);
            _stream = new System.IO.FileStream(name, System.IO.FileMode.Create, System.IO.FileAccess.Write);
        }

        public override void Write(int oneByte) { _stream.WriteByte((byte)oneByte); }

        public override void Write(byte[] buffer, int offset, int count) { _stream.Write(buffer, offset, count); }

        public override void Flush() { _stream?.Flush(); }

        public override void Close()
        {
            _stream?.Dispose();
            _stream = null;
        }

        protected override void Dispose(bool disposing)
        {
            Close();
            base.Dispose(disposing);
        }
    }
}
