// Stand-in for Mono.Android's JavaDictionary: carries a Java map across JNI. No Java runs here, so
// a null handle gives null and a managed map becomes a null handle.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public static class JavaDictionary<K, V>
    {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(IDictionary<K, V> items) => IntPtr.Zero;
    }
}
