// Stand-in for Mono.Android's JValue: one argument of a JNI call (a primitive or an object handle).
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        public static JValue Zero = new JValue(IntPtr.Zero);

        [FieldOffset(0)] bool z;
        [FieldOffset(0)] sbyte b;
        [FieldOffset(0)] char c;
        [FieldOffset(0)] short s;
        [FieldOffset(0)] int i;
        [FieldOffset(0)] long j;
        [FieldOffset(0)] float f;
        [FieldOffset(0)] double d;
        [FieldOffset(0)] IntPtr l;

        public JValue(bool value) : this() { z = value; }
        public JValue(sbyte value) : this() { b = value; }
        public JValue(char value) : this() { c = value; }
        public JValue(short value) : this() { s = value; }
        public JValue(int value) : this() { i = value; }
        public JValue(long value) : this() { j = value; }
        public JValue(float value) : this() { f = value; }
        public JValue(double value) : this() { d = value; }
        public JValue(IntPtr value) : this() { l = value; }
        /// <summary>
        /// A peer whose Handle is zero still gets a JavaClasses table handle here, where
        /// Mono.Android passes the peer's Handle as it is.
        /// </summary>
        public JValue(IJavaObject value) : this() { l = JavaClasses.HandleOf(value); }
    }
}
