// Stand-in for Mono.Android's ActivityFlags: how an intent starts its activity.
using System;

namespace Android.Content
{
    /// <summary>
    /// Only some of Android's intent flags, each at Android's value.
    /// </summary>
    [Flags]
    public enum ActivityFlags
    {
        NoHistory = 0x40000000,
        SingleTop = 0x20000000,
        NewTask = 0x10000000,
        ClearTop = 0x04000000,
        ForwardResult = 0x02000000,
        ResetTaskIfNeeded = 0x00200000,
        ReorderToFront = 0x00020000,
        NoAnimation = 0x00010000,
        ClearTask = 0x00008000,
        GrantReadUriPermission = 0x1,
        IncludeStoppedPackages = 0x20,
    }
}
