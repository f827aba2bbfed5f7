// Stand-in for Android.Runtime.OutputStreamInvoker: a .NET stream writing into a Java OutputStream.
using System;
using System.IO;

namespace Android.Runtime
{
    public class OutputStreamInvoker : Stream
    {
        /// <summary>
        /// Disposing this stub leaves BaseOutputStream open, unlike Mono.Android's invoker, which
        /// closes the Java stream on dispose.
        /// </summary>
        public OutputStreamInvoker(Java.IO.OutputStream stream) { BaseOutputStream = stream; }

        public Java.IO.OutputStream BaseOutputStream { get; }

        public override bool CanRead => false;
        public override bool CanSeek => false;
        public override bool CanWrite => true;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public override void Write(byte[] buffer, int offset, int count) { BaseOutputStream.Write(buffer, offset, count); }
        public override void Flush() { BaseOutputStream.Flush(); }
        public override int Read(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
        public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
        public override void SetLength(long value) { throw new NotSupportedException(); }
    }
}
