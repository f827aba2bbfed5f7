// Stand-in for Mono.Android's JavaList: carries a Java list across JNI. No Java runs here, so
// a null handle gives null and a managed list becomes a null handle.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public static class JavaList
    {
        public static System.Collections.IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(System.Collections.IList items) => IntPtr.Zero;
    }
    public static class JavaList<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(IList<T> items) => IntPtr.Zero;
    }
}
