// Stand-in for Mono.Android's JavaSet: carries a Java set across JNI. No Java runs here, so
// a null handle gives null and a managed set becomes a null handle.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public static class JavaSet
    {
        public static System.Collections.ICollection FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(System.Collections.ICollection items) => IntPtr.Zero;
    }
    public static class JavaSet<T>
    {
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(ICollection<T> items) => IntPtr.Zero;
    }
}
