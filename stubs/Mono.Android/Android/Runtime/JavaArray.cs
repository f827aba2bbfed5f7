// Stand-in for Mono.Android's JavaArray: carries a Java array across JNI. No Java runs here, so
// a null handle gives null and a managed array becomes a null handle.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public static class JavaArray<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(IList<T> items) => IntPtr.Zero;
    }
}
