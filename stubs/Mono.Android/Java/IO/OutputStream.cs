// Stand-in for Java.IO.OutputStream: a Java stream of bytes out.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/OutputStream", DoNotGenerateAcw = true)]
    public abstract class OutputStream : Java.Lang.Object
    {
        protected OutputStream() { }
        protected OutputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract void Write(int oneByte);

        public virtual void Write(byte[] buffer) { Write(buffer, 0, buffer.Length); }

        public virtual void Write(byte[] buffer, int offset, int count)
        {
            // Java checks the range first; here earlier bytes get written before failing.
            for (var i = 0; i < count; i++)
                Write(buffer[offset + i]);
        }

        public virtual void Flush() { }
        public virtual void Close() { }
    }
}
