// Stand-in for Android.OS.ParcelFileMode.
using System;

namespace Android.OS
{
    [Flags]
    public enum ParcelFileMode
    {
        WriteOnly = 536870912,
        ReadWrite = 805306368,
        ReadOnly = 268435456,
        Create = 134217728,
        Truncate = 67108864,
        Append = 33554432,
    }
}
