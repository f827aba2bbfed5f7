// Stand-in for Mono.Android's JavaArray: carries a Java array across JNI (a handle of JavaClasses).
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public static class JavaArray<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (T[])JavaClasses.ArrayOf(handle, typeof(T));
        public static IntPtr ToLocalJniHandle(IList<T> items) => items == null ? IntPtr.Zero : JavaClasses.HandleOf(new List<T>(items).ToArray());
    }
}
