// Stand-in for Mono.Android's FileCreationMode: who may read a file the app makes.
using System;

namespace Android.Content
{
    [Flags]
    public enum FileCreationMode
    {
        Private = 0,
        WorldReadable = 1,
        WorldWriteable = 2,
        Append = 0x8000,
        MultiProcess = 4,
    }
}
