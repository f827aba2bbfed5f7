// Stand-in for Mono.Android's PackageInfoFlags: what GetPackageInfo should also return.
using System;

namespace Android.Content.PM
{
    [Flags]
    public enum PackageInfoFlags
    {
        Activities = 0x1,
    }
}
