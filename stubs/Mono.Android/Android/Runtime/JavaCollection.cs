// Stand-in for Mono.Android's JavaCollection: carries a Java collection across JNI. No Java runs here, so
// a null handle gives null and a managed collection becomes a null handle.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public static class JavaCollection<T>
    {
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(ICollection<T> items) => IntPtr.Zero;
    }
}
