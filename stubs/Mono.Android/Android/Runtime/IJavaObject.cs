// Stand-in for Mono.Android's IJavaObject: a managed peer of a Java object.
using System;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }
}
