// Stand-in for Java.Lang.Object: the managed peer of a Java object. No Java runs here, so a peer
// made in C# has no handle (JavaClasses gives it one when it crosses JNI); one made from a handle
// keeps it.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public partial class Object : IJavaObject, IDisposable
    {
        /// <summary>A string given where a Java object is expected becomes a Java.Lang.String.</summary>
        public static implicit operator Object(string value) { return value == null ? null : new String(value); }

        public static explicit operator string(Object value) { return value?.ToString(); }

        /// <summary>An int given where a Java object is expected becomes a Java.Lang.Integer, and back.</summary>
        public static implicit operator Object(int value) { return new Integer(value); }

        public static explicit operator int(Object value) { return ((Integer)value).IntValue(); }

        public Object() { }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; protected set; }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
        }

        protected virtual IntPtr ThresholdClass => IntPtr.Zero;

        protected virtual Type ThresholdType => GetType();

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            return JavaClasses.PeerOf(handle, typeof(T)) as T;
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            return GetObject<T>(handle, transfer);
        }

        /// <summary>Java's toString of the object behind the handle, where one answers it.</summary>
        public override string ToString()
        {
            IntPtr text = Handle == IntPtr.Zero ? IntPtr.Zero : JNIEnv.CallObjectMethod(Handle, JNIEnv.GetMethodID(JNIEnv.GetObjectClass(Handle), "toString", "()Ljava/lang/String;"));
            return JNIEnv.GetString(text, JniHandleOwnership.TransferLocalRef) ?? base.ToString();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            Handle = IntPtr.Zero;
        }
    }
}
