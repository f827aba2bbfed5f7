// Stand-in for Java.Lang.Throwable: in Mono.Android a managed exception that peers a Java one.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public partial class Throwable : System.Exception, IJavaObject
    {
        public Throwable() { }
        public Throwable(string message) : base(message) { }
        public Throwable(string message, Throwable cause) : base(message, cause) { }
        public Throwable(Throwable cause) : base(cause?.Message, cause) { }
        /// <summary>
        /// Ignores transfer and takes over no JNI reference, unlike Mono.Android.
        /// </summary>
        public Throwable(IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }

        public IntPtr Handle { get; protected set; }

        public Throwable Cause => InnerException as Throwable;

        public string LocalizedMessage => Message;

        public static Throwable FromException(System.Exception e)
        {
            return e as Throwable ?? new Throwable(e?.Message, e == null ? null : new Throwable(e.ToString()));
        }

        public void PrintStackTrace()
        {
            Console.Error.WriteLine(ToString());
        }

        /// <summary>
        /// Only zeroes Handle; no Java reference is freed.
        /// </summary>
        public void Dispose() { Handle = IntPtr.Zero; }
    }
}
